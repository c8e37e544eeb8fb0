using UnityEngine;

public class FPS : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Set every frame so the 60 fps cap stays in force.
		Application.targetFrameRate = 60; 
	}
}
