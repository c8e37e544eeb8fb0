using UnityEngine;

/// <summary>
/// Sets the playback speed of the "BOW" animation clip every frame.
/// </summary>
public class BOWSlow : MonoBehaviour {

	public float Speeds = 0.5f;
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The clip must exist under this exact name on the attached animation.
		animation["BOW"].speed = Speeds;
	}
}
