/*
 * Each key press activates the next entry of waters, wrapping from the last entry back to 0, and
 * deactivates all the others.
 */
using UnityEngine;

public class ChangeWater : MonoBehaviour {
	public GameObject[] waters;
	int currentIndex=0;
	void Update(){
		
		if (Input.anyKeyDown) {
			if(currentIndex < (waters.Length-1))
				currentIndex++;
			else
				currentIndex = 0; 

			//Change Water
			for(int i=0, c=waters.Length; i<c;i++){
				waters[i].SetActiveRecursively(false);
			}
			waters[currentIndex].SetActiveRecursively(true);		
		}
	}
}
