using UnityEngine;

/// <summary>
/// Removes this object as soon as walking starts.
/// </summary>
public class DesP : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(GameMenu.GoWalk)
		Destroy(gameObject);
	}
}
