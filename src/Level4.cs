/*
 * Sets Level1.level to 4 on start, then displays it every frame.
 */
using UnityEngine;

public class Level4 : MonoBehaviour {

	public void Start () {
		Level1.level=4;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
