/*
 * Sets Level1.level to 33 on start, then displays it every frame.
 */
using UnityEngine;

public class Level33 : MonoBehaviour {

	public void Start () {
		Level1.level=33;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
