using UnityEngine;

/// <summary>
/// Gives a one-time sideways push in Start, from the cross product of velocity and spin.
/// </summary>
public class Curve : MonoBehaviour {
	public int fudgeFactor;
	// Use this for initialization
	void Start () {
		// At Start both vectors may still be zero, and the push is then zero too.
		rigidbody.AddForce(fudgeFactor * Vector3.Cross(rigidbody.velocity, rigidbody.angularVelocity), ForceMode.Force);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
