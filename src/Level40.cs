/*
 * Sets Level1.level to 40 on start, then displays it every frame.
 */
using UnityEngine;

public class Level40 : MonoBehaviour {

	public void Start () {
		Level1.level=40;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
