/*
 * Sets Level1.level to 5 on start, then displays it every frame.
 */
using UnityEngine;

public class Level5 : MonoBehaviour {

	public void Start () {
		Level1.level=5;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
