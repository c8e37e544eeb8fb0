/*
 * Sets Level1.level to 32 on start, then displays it every frame.
 */
using UnityEngine;

public class Level32 : MonoBehaviour {

	public void Start () {
		Level1.level=32;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
