/*
 * Sets Level1.level to 36 on start, then displays it every frame.
 */
using UnityEngine;

public class Level36 : MonoBehaviour {

	public void Start () {
		Level1.level=36;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
