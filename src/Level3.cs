/*
 * Sets Level1.level to 3 on start, then displays it every frame.
 */
using UnityEngine;

public class Level3 : MonoBehaviour {

	public void Start () {
		Level1.level=3;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
