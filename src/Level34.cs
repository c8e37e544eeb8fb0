/*
 * Sets Level1.level to 34 on start, then displays it every frame.
 */
using UnityEngine;

public class Level34 : MonoBehaviour {

	public void Start () {
		Level1.level=34;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
