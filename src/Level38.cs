/*
 * Sets Level1.level to 38 on start, then displays it every frame.
 */
using UnityEngine;

public class Level38 : MonoBehaviour {

	public void Start () {
		Level1.level=38;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
