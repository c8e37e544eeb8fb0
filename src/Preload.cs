/*
 * Acts as a loading screen. On each GUI event it draws the background, then compares Menu1.levelgo
 * with 1 through 45. When a number matches, it loads the scene named Level plus that number, once
 * Application.CanStreamedLevelBeLoaded reports that the scene's data is ready. Because OnGUI keeps
 * running while the screen is up, a scene that is not ready is tried again on the next event. A
 * levelgo outside 1 to 45 loads nothing, and the screen stays up.
 */
using UnityEngine;
[System.Serializable]
public class Preload : MonoBehaviour
{
  public GameObject BearSound;
  public GUISkin PreLoadSkin;
  public Vector2 LabelPos = new Vector2(0.5f, 0.5f);
  public Vector2 LabelSize = new Vector2(300f, 800f);
  public Vector2 ButtonPos = new Vector2(0.5f, 0.5f);
  public Vector2 ButtonSize = new Vector2(100f, 40f);
  public Texture BackGround;
  int Percent;
  public virtual void Awake()
  {
  }

  /// <summary>
  /// OnGUI can run several times per frame, once per GUI event, so the matching branch may call
  /// LoadLevel more than once before the switch. The scene change happens after the frame, not at
  /// the call.
  /// </summary>
  public virtual void OnGUI()
  {
    GUI.skin = PreLoadSkin;
    // The texture is stretched over the whole screen, so it fills any aspect ratio but may
    // distort.
    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), BackGround);
    // Worked case: with levelgo 3, the first two tests fail and the third passes. It calls
    // LoadLevel with Level3 if the streamed data is present; otherwise nothing happens this event,
    // and the same test repeats on the next one.
    if (Menu1.levelgo == 1 && Application.CanStreamedLevelBeLoaded("Level1"))
    {
      Application.LoadLevel("Level1");
    }

    if (Menu1.levelgo == 2 && Application.CanStreamedLevelBeLoaded("Level2"))
    {
      Application.LoadLevel("Level2");
    }

    if (Menu1.levelgo == 3 && Application.CanStreamedLevelBeLoaded("Level3"))
    {
      Application.LoadLevel("Level3");
    }

    if (Menu1.levelgo == 4 && Application.CanStreamedLevelBeLoaded("Level4"))
    {
      Application.LoadLevel("Level4");
    }

    if (Menu1.levelgo == 5 && Application.CanStreamedLevelBeLoaded("Level5"))
    {
      Application.LoadLevel("Level5");
    }

    if (Menu1.levelgo == 6 && Application.CanStreamedLevelBeLoaded("Level6"))
    {
      Application.LoadLevel("Level6");
    }

    if (Menu1.levelgo == 7 && Application.CanStreamedLevelBeLoaded("Level7"))
    {
      Application.LoadLevel("Level7");
    }

    if (Menu1.levelgo == 8 && Application.CanStreamedLevelBeLoaded("Level8"))
    {
      Application.LoadLevel("Level8");
    }

    if (Menu1.levelgo == 9 && Application.CanStreamedLevelBeLoaded("Level9"))
    {
      Application.LoadLevel("Level9");
    }

    // From here the numbers have two digits; the string must still match the scene name exactly,
    // since LoadLevel looks the scene up by name.
    if (Menu1.levelgo == 10 && Application.CanStreamedLevelBeLoaded("Level10"))
    {
      Application.LoadLevel("Level10");
    }

    if (Menu1.levelgo == 11 && Application.CanStreamedLevelBeLoaded("Level11"))
    {
      Application.LoadLevel("Level11");
    }

    if (Menu1.levelgo == 12 && Application.CanStreamedLevelBeLoaded("Level12"))
    {
      Application.LoadLevel("Level12");
    }

    if (Menu1.levelgo == 13 && Application.CanStreamedLevelBeLoaded("Level13"))
    {
      Application.LoadLevel("Level13");
    }

    if (Menu1.levelgo == 14 && Application.CanStreamedLevelBeLoaded("Level14"))
    {
      Application.LoadLevel("Level14");
    }

    if (Menu1.levelgo == 15 && Application.CanStreamedLevelBeLoaded("Level15"))
    {
      Application.LoadLevel("Level15");
    }

    if (Menu1.levelgo == 16 && Application.CanStreamedLevelBeLoaded("Level16"))
    {
      Application.LoadLevel("Level16");
    }

    if (Menu1.levelgo == 17 && Application.CanStreamedLevelBeLoaded("Level17"))
    {
      Application.LoadLevel("Level17");
    }

    if (Menu1.levelgo == 18 && Application.CanStreamedLevelBeLoaded("Level18"))
    {
      Application.LoadLevel("Level18");
    }

    if (Menu1.levelgo == 19 && Application.CanStreamedLevelBeLoaded("Level19"))
    {
      Application.LoadLevel("Level19");
    }

    // levelgo holds one value, so at most one branch matches, and the order of these tests does
    // not change which scene loads.
    if (Menu1.levelgo == 20 && Application.CanStreamedLevelBeLoaded("Level20"))
    {
      Application.LoadLevel("Level20");
    }

    if (Menu1.levelgo == 21 && Application.CanStreamedLevelBeLoaded("Level21"))
    {
      Application.LoadLevel("Level21");
    }

    if (Menu1.levelgo == 22 && Application.CanStreamedLevelBeLoaded("Level22"))
    {
      Application.LoadLevel("Level22");
    }

    if (Menu1.levelgo == 23 && Application.CanStreamedLevelBeLoaded("Level23"))
    {
      Application.LoadLevel("Level23");
    }

    if (Menu1.levelgo == 24 && Application.CanStreamedLevelBeLoaded("Level24"))
    {
      Application.LoadLevel("Level24");
    }

    if (Menu1.levelgo == 25 && Application.CanStreamedLevelBeLoaded("Level25"))
    {
      Application.LoadLevel("Level25");
    }

    if (Menu1.levelgo == 26 && Application.CanStreamedLevelBeLoaded("Level26"))
    {
      Application.LoadLevel("Level26");
    }

    if (Menu1.levelgo == 27 && Application.CanStreamedLevelBeLoaded("Level27"))
    {
      Application.LoadLevel("Level27");
    }

    if (Menu1.levelgo == 28 && Application.CanStreamedLevelBeLoaded("Level28"))
    {
      Application.LoadLevel("Level28");
    }

    if (Menu1.levelgo == 29 && Application.CanStreamedLevelBeLoaded("Level29"))
    {
      Application.LoadLevel("Level29");
    }

    if (Menu1.levelgo == 30 && Application.CanStreamedLevelBeLoaded("Level30"))
    {
      Application.LoadLevel("Level30");
    }

    // CanStreamedLevelBeLoaded also returns true when the scene's data is already fully present,
    // as in a build that is not streamed, so there the load is immediate.
    if (Menu1.levelgo == 31 && Application.CanStreamedLevelBeLoaded("Level31"))
    {
      Application.LoadLevel("Level31");
    }

    if (Menu1.levelgo == 32 && Application.CanStreamedLevelBeLoaded("Level32"))
    {
      Application.LoadLevel("Level32");
    }

    if (Menu1.levelgo == 33 && Application.CanStreamedLevelBeLoaded("Level33"))
    {
      Application.LoadLevel("Level33");
    }

    if (Menu1.levelgo == 34 && Application.CanStreamedLevelBeLoaded("Level34"))
    {
      Application.LoadLevel("Level34");
    }

    if (Menu1.levelgo == 35 && Application.CanStreamedLevelBeLoaded("Level35"))
    {
      Application.LoadLevel("Level35");
    }

    if (Menu1.levelgo == 36 && Application.CanStreamedLevelBeLoaded("Level36"))
    {
      Application.LoadLevel("Level36");
    }

    if (Menu1.levelgo == 37 && Application.CanStreamedLevelBeLoaded("Level37"))
    {
      Application.LoadLevel("Level37");
    }

    if (Menu1.levelgo == 38 && Application.CanStreamedLevelBeLoaded("Level38"))
    {
      Application.LoadLevel("Level38");
    }

    if (Menu1.levelgo == 39 && Application.CanStreamedLevelBeLoaded("Level39"))
    {
      Application.LoadLevel("Level39");
    }

    // Adding a level means adding a branch in which the number and the name change together; a
    // mismatch would load a different scene.
    if (Menu1.levelgo == 40 && Application.CanStreamedLevelBeLoaded("Level40"))
    {
      Application.LoadLevel("Level40");
    }

    if (Menu1.levelgo == 41 && Application.CanStreamedLevelBeLoaded("Level41"))
    {
      Application.LoadLevel("Level41");
    }

    if (Menu1.levelgo == 42 && Application.CanStreamedLevelBeLoaded("Level42"))
    {
      Application.LoadLevel("Level42");
    }

    if (Menu1.levelgo == 43 && Application.CanStreamedLevelBeLoaded("Level43"))
    {
      Application.LoadLevel("Level43");
    }

    if (Menu1.levelgo == 44 && Application.CanStreamedLevelBeLoaded("Level44"))
    {
      Application.LoadLevel("Level44");
    }

    // 45 is the highest level this screen can open.
    if (Menu1.levelgo == 45 && Application.CanStreamedLevelBeLoaded("Level45"))
    {
      Application.LoadLevel("Level45");
    }
  }
}
