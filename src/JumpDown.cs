using UnityEngine;

public class JumpDown : MonoBehaviour {
	private float LastJumpTime;
	public GUITexture jumpButton;
	public int speed;
	public int longs;
	private float JumpInterval=1;
	static public bool JumpOk;

	public void Start () {
		JumpOk = false;
	}
	
	public void Update () {
		
	// Jumps wait JumpInterval seconds after the last jump: 1 s before the first, then 1.5 s after
	// each later one.
	if (!JumpOk && Time.time > LastJumpTime + JumpInterval && GameMenu.GoWalk && Stoping.StopOk!=true && WalkDown.WalkDownOk!=true && Goal.Win!=true) {
			var max =  Input.touchCount;
				if (max > 0){
					for( var i = 0; i < max; i++ ){		
						var touch = Input.GetTouch(i);
						
						if (jumpButton.HitTest (touch.position)){
							// Pushes up by speed and along z by longs, once a frame however many
							// fingers are on the button.
							rigidbody.AddForce(0,speed,longs);
							print("Jump");
							JumpDely();
							JumpOk = true;
							break;
						}
						
						if(Input.GetTouch(0).phase == TouchPhase.Ended){
							print("JumpOk");
						}
					}
					
				}
			
		}

	}
	public void JumpDely(){
		 LastJumpTime=Time.time;
		JumpInterval=1.5f;
		}
}
