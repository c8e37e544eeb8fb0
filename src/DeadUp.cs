using UnityEngine;

/// <summary>
/// Sets DeadUpS when an object tagged "man" enters this trigger.
/// </summary>
public class DeadUp : MonoBehaviour {
	static public  bool DeadUpS;
	public	void Start () {
		DeadUpS = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter (Collider  other   ){
		if(other.gameObject.tag == "man"){
			print ("UPUP");
			DeadUpS = true;
		}
	}
}
