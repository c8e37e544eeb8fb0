/*
 * Sets Level1.level to 24 on start, then displays it every frame.
 */
using UnityEngine;

public class Level24 : MonoBehaviour {

	public void Start () {
		Level1.level=24;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
