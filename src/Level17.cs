/*
 * Sets Level1.level to 17 on start, then displays it every frame.
 */
using UnityEngine;

public class Level17 : MonoBehaviour {

	public void Start () {
		Level1.level=17;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
