/*
 * The first time Ground.Over is seen, Shake stores the current pose once, and OverOk blocks
 * repeats. Update then jitters position and rotation around that pose, shrinking shake_intensity
 * by shake_decay each frame.
 */
using UnityEngine;

public class CamOver : MonoBehaviour {
	public bool OverOk;
	public Vector3 originPosition;
	public Quaternion originRotation;
	public float shake_decay;
	public float shake_intensity ;
	void Start () {
		OverOk = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Ground.Over && OverOk == false){
			print("FUCK");
			Shake();}
		
		if(shake_intensity > 0){
			transform.position = originPosition + Random.insideUnitSphere * shake_intensity;
			transform.rotation = new Quaternion(
				originRotation.x + Random.Range(-shake_intensity,shake_intensity)*.2f,
				originRotation.y + Random.Range(-shake_intensity,shake_intensity)*.2f,
				originRotation.z + Random.Range(-shake_intensity,shake_intensity)*.2f,
				originRotation.w + Random.Range(-shake_intensity,shake_intensity)*.2f);
			// Starting at 0.15 and losing 0.002 per frame, intensity reaches zero after about 75
			// frames, and the jitter stops there.
			shake_intensity -= shake_decay;
		}
	}
	
	public void Shake(){
		originPosition = transform.position;
		originRotation = transform.rotation;
		shake_intensity = .15f;
		shake_decay = 0.002f;
		OverOk = true;
	}
}
