/*
 * Sets Level1.level to 11 on start, then displays it every frame.
 */
using UnityEngine;

public class Level11 : MonoBehaviour {

	public void Start () {
		Level1.level=11;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
