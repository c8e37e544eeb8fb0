/*
 * Sets Level1.level to 22 on start, then displays it every frame.
 */
using UnityEngine;

public class Level22 : MonoBehaviour {

	public void Start () {
		Level1.level=22;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
