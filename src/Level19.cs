/*
 * Sets Level1.level to 19 on start, then displays it every frame.
 */
using UnityEngine;

public class Level19 : MonoBehaviour {

	public void Start () {
		Level1.level=19;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
