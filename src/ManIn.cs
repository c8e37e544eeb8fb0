/*
 * Sets static UpIn when a collider tagged "man2" enters this trigger; Start clears it.
 */
using UnityEngine;

public class ManIn : MonoBehaviour {
	static public bool UpIn;
	public void Start () {
		UpIn=false;
	}
	
	public void Update () {
	
	}
	
	public void OnTriggerEnter (Collider other) {

	if(other.gameObject.tag == "man2"){
		print("MAn");
	UpIn=true; 
	
	}
}
}
