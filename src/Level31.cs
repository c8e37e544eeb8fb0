/*
 * Sets Level1.level to 31 on start, then displays it every frame.
 */
using UnityEngine;

public class Level31 : MonoBehaviour {

	public void Start () {
		Level1.level=31;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
