/*
 * Sets Level1.level to 44 on start, then displays it every frame.
 */
using UnityEngine;

public class Level44 : MonoBehaviour {

	public void Start () {
		Level1.level=44;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
