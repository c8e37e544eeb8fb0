using UnityEngine;

/// <summary>
/// Shrinks the object by one unit per axis each frame until it reaches zero.
/// </summary>
public class FailAn : MonoBehaviour {
	public float speed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(transform.localScale.x > 0)
			transform.localScale = transform.localScale + new Vector3(-1,-1,-1);

		// Clamps an overshoot below zero, since scale drops by whole units.
		if(transform.localScale.x < 0){
		transform.localScale = Vector3.zero;}
	}
}
