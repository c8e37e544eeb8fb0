/*
 * Owns the shared level number, starts it at 1, and shows it every frame.
 */
using UnityEngine;

public class Level1 : MonoBehaviour {
	static public int level;
	public void Start () {
		level =1;
		}

	public void Update () {
		guiText.text = "Level"+ level;
	}
}
