/*
 * Sets Level1.level to 26 on start, then displays it every frame.
 */
using UnityEngine;

public class Level26 : MonoBehaviour {

	public void Start () {
		Level1.level=26;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
