using UnityEngine;

/// <summary>
/// Plays the "camstart" animation once, on the first frame after the start button.
/// </summary>
public class CamChange : MonoBehaviour {
	public bool  CamMove;
	void Start (){
		CamMove = false;
	}

	// Update is called once per frame
	void Update () 
	{
		if(GameMenu.GoWalk && CamMove == false)
			{
			animation.CrossFade("camstart");
			CamMove = true;
			}
	}
}
