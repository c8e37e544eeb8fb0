using UnityEngine;
[System.Serializable]
public class Move : MonoBehaviour
{
  [System.NonSerialized]
  public static float speed;
  public virtual void Start()
  {
  }

  public virtual void FixedUpdate()
  {
    bool YesWalk = true;
    // && binds tighter than ||, so the character also walks while stepping down, unless the game
    // is over, even when CanWalk or GoWalk is false.
    if (Mass.CanWalk == YesWalk && GameMenu.GoWalk == YesWalk && !Stoping.StopOk || WalkDown.WalkDownOk == YesWalk && !Ground.Over)
    {
      if (!DeadUp.DeadUpS)
      {
        speed = 0.2f;
      }
    }

    transform.Translate(0, 0, speed);
    // This runs after the move, so a frame where walking stops still moves by the previous speed
    // once.
    if (!Mass.CanWalk || Ground.Over == YesWalk || Goal.Win == YesWalk || DeadUp.DeadUpS == YesWalk)
    {
      speed = 0;
    }
  }
}
