/*
 * Sets Level1.level to 2 on start, then displays it every frame.
 */
using UnityEngine;

public class Level2 : MonoBehaviour {

	public void Start () {
		Level1.level=2;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
