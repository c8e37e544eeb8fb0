/*
 * Sets Level1.level to 27 on start, then displays it every frame.
 */
using UnityEngine;

public class Level27 : MonoBehaviour {

	public void Start () {
		Level1.level=27;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
