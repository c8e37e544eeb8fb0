/*
 * Sets Level1.level to 21 on start, then displays it every frame.
 */
using UnityEngine;

public class Level21 : MonoBehaviour {

	public void Start () {
		Level1.level=21;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
