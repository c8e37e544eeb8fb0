using UnityEngine;

/// <summary>
/// Any collider entering this trigger wins the level, whatever its tag.
/// </summary>
public class Goal : MonoBehaviour {
	static public bool Win;
	public void Start () {
		Win = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter (Collider  other   ){

		Win = true;
		// Win also stops Mass from walking.
		Mass.CanWalk = false;
			print ("Win");
	}
}
