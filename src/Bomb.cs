using UnityEngine;

/// <summary>
/// Sets the playback speed of the "BOMB" animation clip every frame.
/// </summary>
public class Bomb : MonoBehaviour {

	public float Speeds = 0.5f;
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		animation["BOMB"].speed = Speeds;
	}
}
