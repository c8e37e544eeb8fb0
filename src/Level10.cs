/*
 * Sets Level1.level to 10 on start, then displays it every frame.
 */
using UnityEngine;

public class Level10 : MonoBehaviour {

	public void Start () {
		Level1.level=10;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
