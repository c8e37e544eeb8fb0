/*
 * Sets Level1.level to 43 on start, then displays it every frame.
 */
using UnityEngine;

public class Level43 : MonoBehaviour {

	public void Start () {
		Level1.level=43;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
