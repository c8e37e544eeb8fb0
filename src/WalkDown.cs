/*
 * Raises the shared WalkDownOk flag when DownButton is touched. This happens only while play runs
 * and no stop, left or right turn, win or ground-over state holds. Move and WalkAn read the flag.
 */
using UnityEngine;
[System.Serializable]
public class WalkDown : MonoBehaviour
{
  public GUITexture DownButton;
  [System.NonSerialized]
  public static bool WalkDownOk;
  public virtual void Start()
  {
    WalkDownOk = false;
  }

  public virtual void Update()
  {
    // When this guard fails, the flag keeps its last value rather than clearing.
    if (!Goal.Win && !Stoping.StopOk && !Mass.CanRight && !Mass.CanLeft && !Ground.Over && GameMenu.GoWalk)
    {
      int numTouches = Input.touchCount;
      if (numTouches > 0)
      {
        for (int i = 0; i < numTouches; ++i)
        {
          Touch touch = Input.GetTouch(i);
          if (DownButton.HitTest(touch.position))
          {
            WalkDownOk = true;
          }

          if (Input.GetTouch(0).phase == TouchPhase.Ended)
          {
            WalkDownOk = false;
            print("NoStop");
          }
        }
      }
    }
  }
}
