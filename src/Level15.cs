/*
 * Sets Level1.level to 15 on start, then displays it every frame.
 */
using UnityEngine;

public class Level15 : MonoBehaviour {

	public void Start () {
		Level1.level=15;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
