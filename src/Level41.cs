/*
 * Sets Level1.level to 41 on start, then displays it every frame.
 */
using UnityEngine;

public class Level41 : MonoBehaviour {

	public void Start () {
		Level1.level=41;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
