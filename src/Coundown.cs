/*
 * Counts myTimer down while GameMenu.GoWalk is set and neither Goal.Win nor Mass.CanDown holds,
 * showing whole seconds. Below 1 it sets TimeOver and hides CounRope.
 */
using UnityEngine;

public class Coundown : MonoBehaviour {
	public float myTimer = 20;
	private float timeNow;
	public GameObject CounRope;
	static public bool TimeOver;
	public int myTimer2 = 20;

	void Start () {
		TimeOver = false;
	}
		
	// Update is called once per frame
	void Update () {
		if(GameMenu.GoWalk)
		{
			if(Mass.CanDown == false && Goal.Win == false)
			{	
				myTimer -= Time.deltaTime;
				
				if(myTimer > 0 && Ground.Over == false)
				{
					// Truncation shows 19.7 as 19.
					guiText.text = ((int)myTimer).ToString();
				}
			}
		}
		if(myTimer < 1)
		{
			TimeOver = true;			
			CounRope.SetActiveRecursively(false);
		}
	}
}
