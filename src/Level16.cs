/*
 * Sets Level1.level to 16 on start, then displays it every frame.
 */
using UnityEngine;

public class Level16 : MonoBehaviour {

	public void Start () {
		Level1.level=16;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
