/*
 * Sets Level1.level to 28 on start, then displays it every frame.
 */
using UnityEngine;

public class Level28 : MonoBehaviour {

	public void Start () {
		Level1.level=28;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
