/*
 * Sets Level1.level to 45 on start, then displays it every frame.
 */
using UnityEngine;

public class Level45 : MonoBehaviour {

	public void Start () {
		Level1.level=45;
		}

	public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
