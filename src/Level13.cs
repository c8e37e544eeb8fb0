/*
 * Sets Level1.level to 13 on start, then displays it every frame.
 */
using UnityEngine;

public class Level13 : MonoBehaviour {

	public void Start () {
		Level1.level=13;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
