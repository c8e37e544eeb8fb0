/*
 * Moves this object diagonally up and to the right each frame until x reaches 0.45 or y reaches
 * 0.5, then destroys it and sets Mass.BallHit.
 */
using UnityEngine;

public class Ball : MonoBehaviour {
	public float speed;
	public float downspeed;
	public GUITexture BallButton;
	void Start () 
	{
	}
	void Update () 
	{
		//GUI充能
		if(transform.position.x < 0.45 && transform.position.y < 0.5) //球還沒飛到X 0.45、Y 0.5的位置
		{
			transform.Translate(0.5f*speed,0.5f*speed,0);//球會直坐標的飛出去
			// Held true while the object flies, so CreateBall.Update, which only acts while this
			// flag is false, spawns nothing more.
			CreateBall.CreateBallOk = true;
		}
		else
		{
			transform.Translate(0,-0.5f*downspeed,0);//飛出去之後往下掉
			Destroy(gameObject);//左側按鈕消失
			CreateBall.CreateBallOk = false; //生成球的狀態是否
			Mass.BallHit = true;
		}
		if(Input.touchCount > 0) //與unity設備有接觸的手指數
		{
			foreach(Touch touch in Input.touches) //當touch等於觸碰
			{
				if(BallButton.HitTest(touch.position)) //如果碰到球
				{
					CreateBall.CreateBallOk = false; //生成球的狀態是否
					Destroy(gameObject);//左側按鈕消失
				}
			}
		}
	}
}
