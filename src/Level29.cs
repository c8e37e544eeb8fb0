/*
 * Sets Level1.level to 29 on start, then displays it every frame.
 */
using UnityEngine;

public class Level29 : MonoBehaviour {

	public void Start () {
		Level1.level=29;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
