/*
 * Sets Level1.level to 18 on start, then displays it every frame.
 */
using UnityEngine;

public class Level18 : MonoBehaviour {

	public void Start () {
		Level1.level=18;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
