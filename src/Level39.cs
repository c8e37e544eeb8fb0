/*
 * Sets Level1.level to 39 on start, then displays it every frame.
 */
using UnityEngine;

public class Level39 : MonoBehaviour {

	public void Start () {
		Level1.level=39;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
