/*
 * Sets Level1.level to 42 on start, then displays it every frame.
 */
using UnityEngine;

public class Level42 : MonoBehaviour {

	public void Start () {
		Level1.level=42;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
