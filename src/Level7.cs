/*
 * Sets Level1.level to 7 on start, then displays it every frame.
 */
using UnityEngine;

public class Level7 : MonoBehaviour {

	public void Start () {
		Level1.level=7;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
