/*
 * Sets Level1.level to 14 on start, then displays it every frame.
 */
using UnityEngine;

public class Level14 : MonoBehaviour {

	public void Start () {
		Level1.level=14;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
