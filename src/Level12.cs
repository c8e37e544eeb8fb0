/*
 * Sets Level1.level to 12 on start, then displays it every frame.
 */
using UnityEngine;

public class Level12 : MonoBehaviour {

	public void Start () {
		Level1.level=12;
		}
		public void Update () {
		guiText.text = "Level"+ Level1.level;
	}
}
