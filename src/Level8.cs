/*
 * Sets Level1.level to 8 on start, then displays it every frame.
 */
using UnityEngine;

public class Level8 : MonoBehaviour {

	public void Start () {
		Level1.level=8;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
