using UnityEngine;

public class BowPower : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// A zero force leaves the body's motion unchanged.
		rigidbody.AddForce(0,0,0);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
