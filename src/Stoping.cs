/*
 * While GameMenu.GoWalk is true, touching StopButton zeroes Move.speed and raises the shared
 * StopOk flag, which Move, WalkDown and WalkAn read.
 */
using UnityEngine;
[System.Serializable]
public class Stoping : MonoBehaviour
{
  public GUITexture StopButton;
  [System.NonSerialized]
  public static bool StopOk;
  public virtual void Start()
  {
    // Static fields survive scene loads, so the flag is reset here.
    StopOk = false;
  }

  public virtual void Update()
  {
    if (GameMenu.GoWalk)
    {
      int numTouches = Input.touchCount;
      if (numTouches > 0)
      {
        for (int i = 0; i < numTouches; ++i)
        {
          Touch touch = Input.GetTouch(i);
          if (StopButton.HitTest(touch.position))
          {
            Move.speed = 0;
            print("STOP");
            StopOk = true;
          }

          // This reads touch 0 on every pass, so ending the first finger clears StopOk.
          if (Input.GetTouch(0).phase == TouchPhase.Ended)
          {
            StopOk = false;
            print("NoStop");
          }
        }
      }
    }
  }
}
