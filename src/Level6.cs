/*
 * Sets Level1.level to 6 on start, then displays it every frame.
 */
using UnityEngine;

public class Level6 : MonoBehaviour {

	public void Start () {
		Level1.level=6;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
