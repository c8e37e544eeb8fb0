/*
 * Moves the object forward along local z each physics step, at a static speed that several game
 * flags set and clear.
 */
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
    // && binds tighter than ||, so WalkDownOk with Ground.Over false sets the speed even when
    // CanWalk, GoWalk or StopOk would block it.
    if (Mass.CanWalk && GameMenu.GoWalk && !Stoping.StopOk || WalkDown.WalkDownOk && !Ground.Over)
    {
      if (!DeadUp.DeadUpS)
      {
        speed = 0.2f;
      }
    }

    transform.Translate(0, 0, speed);
    if (!Mass.CanWalk || Ground.Over || Goal.Win || DeadUp.DeadUpS)
    {
      speed = 0;
    }
  }
}
