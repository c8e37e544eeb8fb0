/*
 * Draws a stage-select screen with Unity's immediate-mode GUI: a full-screen background, one
 * button per stage from 1 to 45, and a button back to the main menu. Stage 1 is always offered,
 * while every later stage is offered only when its static flag on LoadStage equals 1 or when Test
 * is switched on, so progress kept in LoadStage decides which stages can be reached. Clicking a
 * stage stores its number in the static levelgo and then loads the preload scene, and the Menu
 * button loads MainMenu. Each button is centred on a point given as a fraction of the screen size,
 * and every stage button shares the pixel size in Button1Size. OnGUI keeps no state of its own
 * between calls, and levelgo is the only value it writes.
 */
using System;
using UnityEngine;

[Serializable]
public class Menu1 : MonoBehaviour
{
	/// <summary>
	/// Skin applied while the background and all stage buttons are drawn.
	/// </summary>
	public GUISkin StartSkin;
	/// <summary>
	/// Stretched over the whole screen on every OnGUI pass, behind the buttons.
	/// </summary>
	public Texture BackGround;
	/// <summary>
	/// Skin applied only to the Menu button, after every stage button has been drawn.
	/// </summary>
	public GUISkin StartSkin2;
	/// <summary>
	/// Fractions of the screen, not pixels: x is multiplied by Screen.width and y by Screen.height
	/// to give the button's centre. With (0.25, 0.5) on a 1280x720 screen the centre lands at (320,
	/// 360).
	/// </summary>
	public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
	/// <summary>
	/// Width and height in pixels, shared by all 45 stage buttons. Half of each is taken from the
	/// centre to find the top-left corner. With the default of 0.5 every stage button is half a
	/// pixel wide, so real sizes must be set in the inspector.
	/// </summary>
	public Vector2 Button1Size = new Vector2(0.5f, 0.5f);
	/// <summary>
	/// Centres for stages 2 through 45 follow the same rule as Button1Pos, each paired with the
	/// shared Button1Size.
	/// </summary>
	public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button3Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button4Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button5Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button6Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button7Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button8Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button9Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button10Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button11Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button12Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button13Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button14Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button15Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button16Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button17Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button18Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button19Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button20Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button21Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button22Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button23Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button24Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button25Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button26Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button27Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button28Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button29Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button30Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button31Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button32Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button33Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button34Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button35Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button36Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button37Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button38Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button39Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button40Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button41Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button42Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button43Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button44Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button45Pos = new Vector2(0.5f, 0.5f);
	public Vector2 ButtonNePos = new Vector2(0.5f, 0.5f);
	/// <summary>
	/// Centre of the Menu button, again as a fraction of the screen size.
	/// </summary>
	public Vector2 ButtonBaPos = new Vector2(0.5f, 0.5f);
	/// <summary>
	/// Pixel size of the Menu button, kept apart from Button1Size so that it can differ from the
	/// stage buttons.
	/// </summary>
	public Vector2 ButtonBaSize = new Vector2(0.5f, 0.5f);
	/// <summary>
	/// Static, so a single value belongs to the type rather than to this component, and it stays
	/// set after this scene's objects are destroyed by the scene load. It holds the number of the
	/// stage that was clicked last and keeps that value until another stage button is pressed.
	/// </summary>
	[System.NonSerialized]
	public static int levelgo;
	/// <summary>
	/// When true, every stage button is drawn no matter what the LoadStage flags hold, so the whole
	/// stage list can be reached without any saved progress.
	/// </summary>
	public bool Test;
	public GUISkin StartSkin3;
	private bool Preload;
	
	/// <summary>
	/// Empty, so the component does no setup, and all of its work happens in OnGUI.
	/// </summary>
	public virtual void Start ()
	{
	}
	
	/// <summary>
	/// Unity can call this several times per frame, once for each GUI event such as layout, repaint
	/// and input, so the whole menu is rebuilt on every call. GUI.Button returns true only on the
	/// event that completes a click, so each branch below runs once per click and not once per
	/// call. The drawing order matters because later calls paint over earlier ones.
	/// </summary>
	public virtual void OnGUI ()
	{
		// Set before the background and the stage buttons so that they pick up this skin. The
		// reset to StartSkin on the next call also undoes the StartSkin2 switch from the end of
		// the previous call.
		GUI.skin = StartSkin;
		// Drawn first so that every button drawn afterwards appears on top of it.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BackGround);
		// Stage 1 has no LoadStage check and is always shown. Its corner is the screen position of
		// its centre minus half of Button1Size. With a 1280 by 720 screen, Button1Pos (0.5, 0.5)
		// and a size of (200, 80), the corner comes to (540, 320) and the button spans 200 by 80
		// pixels.
		if (GUI.Button(new Rect(Screen.width * Button1Pos.x - Button1Size.x / 2, Screen.height * Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "1"))
		{
			// Written before the scene load so that the chosen stage number is already in the
			// static field when the new scene starts.
			levelgo = 1;
			// Loads the scene by name. Which stage is chosen travels only through levelgo and is
			// not part of the scene name.
			Application.LoadLevel("Preload");
		}
		// A stage button appears only when its LoadStage flag is exactly 1. Any other value hides
		// it, unless Test is on.
		if (LoadStage.level2go == 1 || Test)
		{
			// The centre comes from Button2Pos, but the size still comes from Button1Size, and the
			// same pairing holds for every stage up to 45.
			if (GUI.Button(new Rect(Screen.width * Button2Pos.x - Button1Size.x / 2, Screen.height * Button2Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "2"))
			{
				// Each stage branch sets levelgo to the same number as its button label, so the
				// number shown and the number stored always match.
				levelgo = 2;
				Application.LoadLevel("Preload");
			}
		}
		// From here on each block follows the same pattern: check that stage's flag on LoadStage,
		// place the button at its own ButtonNPos, and on a click store N and load the preload
		// scene.
		if (LoadStage.level3go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button3Pos.x - Button1Size.x / 2, Screen.height * Button3Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "3"))
			{
				levelgo = 3;
				Application.LoadLevel("Preload");
			}
		}
		if (LoadStage.level4go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button4Pos.x - Button1Size.x / 2, Screen.height * Button4Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "4"))
			{
				levelgo = 4;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level5go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button5Pos.x - Button1Size.x / 2, Screen.height * Button5Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "5"))
			{
				levelgo = 5;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level6go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button6Pos.x - Button1Size.x / 2, Screen.height * Button6Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "6"))
			{
				levelgo = 6;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level7go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button7Pos.x - Button1Size.x / 2, Screen.height * Button7Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "7"))
			{
				levelgo = 7;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level8go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button8Pos.x - Button1Size.x / 2, Screen.height * Button8Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "8"))
			{
				levelgo = 8;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level9go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button9Pos.x - Button1Size.x / 2, Screen.height * Button9Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "9"))
			{
				levelgo = 9;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level10go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button10Pos.x - Button1Size.x / 2, Screen.height * Button10Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "10"))
			{
				levelgo = 10;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level11go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button11Pos.x - Button1Size.x / 2, Screen.height * Button11Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "11"))
			{
				levelgo = 11;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level12go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button12Pos.x - Button1Size.x / 2, Screen.height * Button12Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "12"))
			{
				levelgo = 12;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level13go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button13Pos.x - Button1Size.x / 2, Screen.height * Button13Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "13"))
			{
				levelgo = 13;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level14go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button14Pos.x - Button1Size.x / 2, Screen.height * Button14Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "14"))
			{
				levelgo = 14;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level15go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button15Pos.x - Button1Size.x / 2, Screen.height * Button15Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "15"))
			{
				levelgo = 15;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level16go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button16Pos.x - Button1Size.x / 2, Screen.height * Button16Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "16"))
			{
				levelgo = 16;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level17go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button17Pos.x - Button1Size.x / 2, Screen.height * Button17Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "17"))
			{
				levelgo = 17;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level18go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button18Pos.x - Button1Size.x / 2, Screen.height * Button18Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "18"))
			{
				levelgo = 18;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level19go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button19Pos.x - Button1Size.x / 2, Screen.height * Button19Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "19"))
			{
				levelgo = 19;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level20go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button20Pos.x - Button1Size.x / 2, Screen.height * Button20Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "20"))
			{
				levelgo = 20;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level21go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button21Pos.x - Button1Size.x / 2, Screen.height * Button21Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "21"))
			{
				levelgo = 21;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level22go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button22Pos.x - Button1Size.x / 2, Screen.height * Button22Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "22"))
			{
				levelgo = 22;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level23go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button23Pos.x - Button1Size.x / 2, Screen.height * Button23Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "23"))
			{
				levelgo = 23;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level24go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button24Pos.x - Button1Size.x / 2, Screen.height * Button24Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "24"))
			{
				levelgo = 24;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level25go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button25Pos.x - Button1Size.x / 2, Screen.height * Button25Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "25"))
			{
				levelgo = 25;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level26go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button26Pos.x - Button1Size.x / 2, Screen.height * Button26Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "26"))
			{
				levelgo = 26;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level27go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button27Pos.x - Button1Size.x / 2, Screen.height * Button27Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "27"))
			{
				levelgo = 27;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level28go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button28Pos.x - Button1Size.x / 2, Screen.height * Button28Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "28"))
			{
				levelgo = 28;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level29go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button29Pos.x - Button1Size.x / 2, Screen.height * Button29Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "29"))
			{
				levelgo = 29;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level30go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button30Pos.x - Button1Size.x / 2, Screen.height * Button30Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "30"))
			{
				levelgo = 30;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level31go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button31Pos.x - Button1Size.x / 2, Screen.height * Button31Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "31"))
			{
				levelgo = 31;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level32go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button32Pos.x - Button1Size.x / 2, Screen.height * Button32Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "32"))
			{
				levelgo = 32;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level33go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button33Pos.x - Button1Size.x / 2, Screen.height * Button33Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "33"))
			{
				levelgo = 33;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level34go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button34Pos.x - Button1Size.x / 2, Screen.height * Button34Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "34"))
			{
				levelgo = 34;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level35go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button35Pos.x - Button1Size.x / 2, Screen.height * Button35Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "35"))
			{
				levelgo = 35;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level36go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button36Pos.x - Button1Size.x / 2, Screen.height * Button36Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "36"))
			{
				levelgo = 36;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level37go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button37Pos.x - Button1Size.x / 2, Screen.height * Button37Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "37"))
			{
				levelgo = 37;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level38go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button38Pos.x - Button1Size.x / 2, Screen.height * Button38Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "38"))
			{
				levelgo = 38;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level39go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button39Pos.x - Button1Size.x / 2, Screen.height * Button39Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "39"))
			{
				levelgo = 39;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level40go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button40Pos.x - Button1Size.x / 2, Screen.height * Button40Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "40"))
			{
				levelgo = 40;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level41go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button41Pos.x - Button1Size.x / 2, Screen.height * Button41Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "41"))
			{
				levelgo = 41;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level42go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button42Pos.x - Button1Size.x / 2, Screen.height * Button42Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "42"))
			{
				levelgo = 42;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level43go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button43Pos.x - Button1Size.x / 2, Screen.height * Button43Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "43"))
			{
				levelgo = 43;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level44go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button44Pos.x - Button1Size.x / 2, Screen.height * Button44Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "44"))
			{
				levelgo = 44;
				Application.LoadLevel("preload");
			}
		}
		// Last stage block. The flags checked run from level2go to level45go, because stage 1
		// needs none.
		if (LoadStage.level45go == 1 || Test)
		{
			if (GUI.Button(new Rect(Screen.width * Button45Pos.x - Button1Size.x / 2, Screen.height * Button45Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "45"))
			{
				levelgo = 45;
				Application.LoadLevel("preload");
			}
		}
		// The skin is switched only after every stage button has been drawn, so StartSkin2 styles
		// the Menu button alone. Moving this line higher would restyle whichever stage buttons
		// come after it.
		GUI.skin = StartSkin2;
		// Placed the same way as the stage buttons, centred on ButtonBaPos and sized by
		// ButtonBaSize, and it is drawn whatever the stage flags or Test hold.
		if (GUI.Button(new Rect(Screen.width * ButtonBaPos.x - ButtonBaSize.x / 2, Screen.height * ButtonBaPos.y - ButtonBaSize.y / 2, ButtonBaSize.x, ButtonBaSize.y), "Menu"))
		{
			// Leaves the stage list without touching levelgo, so the stage number stored by an
			// earlier click is still in place.
			Application.LoadLevel("MainMenu");
		}
	}
	
	public virtual void Main ()
	{
	}
	
}
