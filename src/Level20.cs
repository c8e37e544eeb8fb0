/*
 * Sets Level1.level to 20 on start, then displays it every frame.
 */
using UnityEngine;

public class Level20 : MonoBehaviour {

	public void Start () {
		Level1.level=20;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
