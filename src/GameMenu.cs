/*
 * Draws this level's buttons and drives level progression through static flags. The start button
 * sets GoWalk, which the camera, spawner and countdown scripts wait on. Retry shows while Mass
 * reports neither loss nor win; once either is reported, Menu and Retry appear, plus NextLevel on
 * a win. NextLevel bumps the static Menu1.levelgo by one and reloads the preload scene, gated by
 * WinGo.
 */
using UnityEngine;

public class GameMenu : MonoBehaviour {
	public GUISkin StartSkin;
	public GUISkin StartSkin2;
	/// <summary>
	/// Each Pos is a fraction of screen width and height marking a button's centre, and each Size
	/// is that button's width and height in pixels.
	/// </summary>
	public Vector2 Button1Pos = new Vector2 (0.5f,0.5f);
	public Vector2 Button1Size = new Vector2 (100,40);
	public Vector2 Button2Pos = new Vector2 (0.5f,0.5f);
	public Vector2 Button2Size = new Vector2 (100,40); 
	public Vector2 Button3Pos = new Vector2 (0.5f,0.5f);
	public Vector2 Button3Size = new Vector2 (100,40);
	public Vector2 Button4Pos = new Vector2 (0.5f,0.5f);
	public Vector2 Button5Pos = new Vector2 (0.5f,0.5f);
	/// <summary>
	/// Static so that every script reads the same flag; it starts false on each scene load and the
	/// start button sets it true.
	/// </summary>
	static public bool GoWalk;
	/// <summary>
	/// Gate for NextLevel: a press advances only while this is true, and each accepted press sets
	/// it back to false.
	/// </summary>
	static public bool WinGo;
	// Use this for initialization
	void Start () {
		// Statics keep their value across Application.LoadLevel, so this reset makes each reloaded
		// level wait for the start button again.
		GoWalk = false; //關鍵1
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnGUI(){
		// The result buttons use StartSkin; StartSkin2 is switched in near the end for the start
		// button alone.
		GUI.skin = StartSkin;
		
		// Centring example: Button1Pos (0.5, 0.5) and Button1Size (100, 40) on an 800 by 600
		// screen give x 400 - 50 = 350 and y 300 - 20 = 280.
		if(!Mass.GameOver && !Mass.GameWin)
		if (GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x/2,
		                        Screen.height * Button1Pos.y - Button1Size.y/2,
		                        Button1Size.x,Button1Size.y),"Retry")) 
		{
			// Reloads the preload scene and leaves Menu1.levelgo unchanged.
			Application.LoadLevel("Preload");
		}
		// After a loss or win, Menu, Retry and NextLevel all take Button3Size and differ only in
		// their Pos fields.
		if(Mass.GameOver || Mass.GameWin)
		if (GUI.Button(new Rect(Screen.width * Button5Pos.x - Button3Size.x/2,
		                        Screen.height * Button5Pos.y - Button3Size.y/2,
		                        Button3Size.x,Button3Size.y),"Menu")) 
		{
			// Leaves through the Menu1 scene without changing levelgo.
			Application.LoadLevel("Menu1");
		}

		if(Mass.GameOver || Mass.GameWin)
		if (GUI.Button(new Rect(Screen.width * Button3Pos.x - Button3Size.x/2,
		                        Screen.height * Button3Pos.y - Button3Size.y/2,
		                        Button3Size.x,Button3Size.y),"Retry")) 
		{
			Application.LoadLevel("Preload");
		}
		// GUI.Button returns true only for the event that completes a click, so one click runs
		// this chain once.
		if(Mass.GameWin)
		if (GUI.Button(new Rect(Screen.width * Button4Pos.x - Button3Size.x/2,
		                        Screen.height * Button4Pos.y - Button3Size.y/2,
		                        Button3Size.x,Button3Size.y),"NextLevel")) 
		{
				// The blocks test levelgo in ascending order within the same call, and each one
				// matches a single value.
				if(Menu1.levelgo == 1 && WinGo == true){
				// Clearing WinGo first keeps a press to one step. At levelgo 1 this block sets 2,
				// and the block for 2 then sees WinGo false. Without the clear, the later blocks
				// would still run in this call after LoadLevel and push levelgo to 46.
				WinGo = false;
				Menu1.levelgo = 2;
				Application.LoadLevel("Preload");
							}
				if(Menu1.levelgo == 2 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 3;
				Application.LoadLevel("preload");}
			
			
			if(Menu1.levelgo == 3 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 4;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 4 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 5;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 5 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 6;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 6 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 7;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 7 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 8;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 8 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 9;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 9 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 10;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 10 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 11;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 11 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 12;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 12 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 13;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 13 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 14;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 14 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 15;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 15 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 16;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 16 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 17;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 17 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 18;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 18 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 19;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 19 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 20;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 20 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 21;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 21 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 22;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 22 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 23;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 23 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 24;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 24 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 25;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 25 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 26;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 26 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 27;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 27 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 28;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 28 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 29;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 29 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 30;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 30 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 31;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 31 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 32;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 32 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 33;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 33 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 34;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 34 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 35;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 35 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 36;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 36 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 37;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 37 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 38;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 38 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 39;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 39 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 40;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 40 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 41;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 41 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 42;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 42 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 43;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 43 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 44;
				Application.LoadLevel("preload");
			}
			if(Menu1.levelgo == 44 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 45;
				Application.LoadLevel("preload");
			}
			// Last step: 45 becomes 46 and the Menu1 scene loads instead of the preload scene. No
			// block matches 46, so NextLevel at that value does nothing.
			if(Menu1.levelgo == 45 && WinGo == true){
				WinGo = false;
				Menu1.levelgo = 46;
				Application.LoadLevel("Menu1");
			}
				

		}

		// Switches to StartSkin2 for the start button, whose empty label leaves its whole look to
		// the skin.
		GUI.skin = StartSkin2;
		
		// Shown until GoWalk is set; the press that sets it hides the button from the next OnGUI
		// pass onward.
		if (GoWalk == false)
		if (GUI.Button(new Rect(Screen.width * Button2Pos.x - Button2Size.x/2,
		                        Screen.height * Button2Pos.y - Button2Size.y/2,
		                        Button2Size.x,Button2Size.y),"")){	
			GoWalk = true;}
	}
}
