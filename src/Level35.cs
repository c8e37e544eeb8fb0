/*
 * Sets Level1.level to 35 on start, then displays it every frame.
 */
using UnityEngine;

public class Level35 : MonoBehaviour {

	public void Start () {
		Level1.level=35;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
