/*
 * Sets Level1.level to 9 on start, then displays it every frame.
 */
using UnityEngine;

public class Level9 : MonoBehaviour {

	public void Start () {
		Level1.level=9;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
