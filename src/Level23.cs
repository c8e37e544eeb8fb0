/*
 * Sets Level1.level to 23 on start, then displays it every frame.
 */
using UnityEngine;

public class Level23 : MonoBehaviour {

	public void Start () {
		Level1.level=23;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
