using UnityEngine;

/// <summary>
/// Any collision with this object sets Over, ending the level as lost.
/// </summary>
public class Ground : MonoBehaviour {
	static public bool Over;
	public void Start () {
		// Static, so it is reset in Start on each scene load.
		Over = false;
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnCollisionEnter (Collision collision) {
		Over = true;
			print ("Over");
	}
}
