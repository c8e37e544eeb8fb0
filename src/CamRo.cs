/*
 * Holds the camera at a fixed offset from target. Start aims it along the negated offset once, and
 * each Update eases its position toward target plus offset.
 */
using UnityEngine;

[AddComponentMenu("Level4/Cameras/FixedCamera")]
public class CamRo : MonoBehaviour {
	
	public		Transform		target;
	public		Vector3			offsetPos	= new Vector3(0,4.0f,-4.0f);
	public		float			followSpeed	= 0.2f;
	// ----------------------------------------------------------------------------
	void Update ()	
	{
		if(target)	UpdatePosition	();
	}
	// ----------------------------------------------------------------------------
	void Start () 	{ SetupCamera	(); }
	// ----------------------------------------------------------------------------
	public void SetupCamera ()
	{
		transform.rotation = Quaternion.LookRotation(-offsetPos);
	}
	// ----------------------------------------------------------------------------
	private void UpdatePosition  ()
	{
		Vector3 pos	= target.position + offsetPos;
		// With followSpeed 0.2 each frame closes a fifth of the remaining gap: 10 units becomes 8,
		// then 6.4.
		transform.position = Vector3.Lerp( transform.position, pos, followSpeed);
	}
	// ----------------------------------------------------------------------------
}
