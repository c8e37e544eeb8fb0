/*
 * Sets Level1.level to 37 on start, then displays it every frame.
 */
using UnityEngine;

public class Level37 : MonoBehaviour {

	public void Start () {
		Level1.level=37;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
