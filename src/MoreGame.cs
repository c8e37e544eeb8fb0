/*
 * Draws a full-screen menu of image buttons with the immediate-mode GUI. Five buttons open store
 * pages through Application.OpenURL, and one button labelled Menu loads the MainMenu scene. Each
 * button's position is a pair of screen fractions, and the button is centred on that point.
 */
using UnityEngine;
[System.Serializable]
public class MoreGame : MonoBehaviour
{
  public GUISkin StartSkin;
  public Texture BackGround;
  public GUISkin StartSkin2;
  public GUISkin StartSkin1;
  public GUISkin StartSkin3;
  public GUISkin StartSkin4;
  public GUISkin StartSkin5;
  public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
  public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);
  public Vector2 Button3Pos = new Vector2(0.5f, 0.5f);
  public Vector2 Button4Pos = new Vector2(0.5f, 0.5f);
  public Vector2 Button5Pos = new Vector2(0.5f, 0.5f);
  public Vector2 Button6Pos = new Vector2(0.5f, 0.5f);
  public Vector2 ButtonNePos = new Vector2(0.5f, 0.5f);
  public Vector2 ButtonexPos = new Vector2(0.5f, 0.5f);
  public Vector2 ButtonexSize = new Vector2(90f, 90f);
  public Vector2 Button1Size = new Vector2(90f, 90f);
  [System.NonSerialized]
  public static int levelcango;
  bool Preload;
  public virtual void Start()
  {
  }

  public virtual void OnGUI()
  {
    GUI.skin = StartSkin;
    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BackGround);
    // GUI.skin is swapped before each button because a button draws with the current skin; the
    // empty label leaves StartSkin1's button style to supply the face.
    GUI.skin = StartSkin1;
    // Centring worked through: on an 800-pixel-wide screen with Button1Pos.x 0.5 and Button1Size.x
    // 90, left = 800*0.5 - 45 = 355, so the button spans 355 to 445. All five store buttons share
    // Button1Size.
    if (GUI.Button(new Rect((Screen.width * Button1Pos.x - Button1Size.x / 2), (Screen.height * Button1Pos.y - Button1Size.y / 2), Button1Size.x, Button1Size.y), string.Empty))
    {
      Application.OpenURL("market://details?id=com.example.box");
    }

    GUI.skin = StartSkin2;
    if (GUI.Button(new Rect((Screen.width * Button2Pos.x - Button1Size.x / 2), (Screen.height * Button2Pos.y - Button1Size.y / 2), Button1Size.x, Button1Size.y), string.Empty))
    {
      Application.OpenURL("market://details?id=com.example.crocodile");
    }

    GUI.skin = StartSkin;
    // This button alone carries text and uses ButtonexSize; MainMenu must match a scene name in
    // the build.
    if (GUI.Button(new Rect((Screen.width * ButtonexPos.x - ButtonexSize.x / 2), (Screen.height * ButtonexPos.y - ButtonexSize.y / 2), ButtonexSize.x, ButtonexSize.y), "Menu"))
    {
      Application.LoadLevel("MainMenu");
    }

    GUI.skin = StartSkin3;
    if (GUI.Button(new Rect((Screen.width * Button3Pos.x - Button1Size.x / 2), (Screen.height * Button3Pos.y - Button1Size.y / 2), Button1Size.x, Button1Size.y), string.Empty))
    {
      Application.OpenURL("market://details?id=com.example.smashfruit");
    }

    GUI.skin = StartSkin4;
    if (GUI.Button(new Rect((Screen.width * Button5Pos.x - Button1Size.x / 2), (Screen.height * Button5Pos.y - Button1Size.y / 2), Button1Size.x, Button1Size.y), string.Empty))
    {
      Application.OpenURL("market://details?id=com.example.BallMaze");
    }

    GUI.skin = StartSkin5;
    if (GUI.Button(new Rect((Screen.width * Button6Pos.x - Button1Size.x / 2), (Screen.height * Button6Pos.y - Button1Size.y / 2), Button1Size.x, Button1Size.y), string.Empty))
    {
      Application.OpenURL("market://details?id=com.example.ParkingCar");
    }
  }
}
