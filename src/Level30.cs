/*
 * Sets Level1.level to 30 on start, then displays it every frame.
 */
using UnityEngine;

public class Level30 : MonoBehaviour {

	public void Start () {
		Level1.level=30;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
