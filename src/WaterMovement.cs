/*
 * Scrolls this renderer's texture diagonally and reapplies alpha and tiling every frame.
 */
using UnityEngine;

public class WaterMovement : MonoBehaviour {
	public float speed = 0.7f;
	public float alpha = 0.5f;
	public float waveScale = 3.0f;
	
	// Update is called once per frame
	void Update () {
		float t = Time.time;
		// The offset climbs from 0 to 15 over about 143 seconds at speed 0.7, then falls back.
		float x = Mathf.PingPong(t*speed,100.0f)*0.15f;
		renderer.material.mainTextureOffset = new Vector2(x, x);
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;
		renderer.material.mainTextureScale = new Vector2 (waveScale, waveScale);
	}
}
