/*
 * Sets Level1.level to 25 on start, then displays it every frame.
 */
using UnityEngine;

public class Level25 : MonoBehaviour {

	public void Start () {
		Level1.level=25;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
