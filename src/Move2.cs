using UnityEngine;
[System.Serializable]
public class Move2 : MonoBehaviour
{
  public float speed;
  public int Go;
  [System.NonSerialized]
  public static bool CanMove = true;
  public Move2() => speed = 10f;
  public virtual void Update()
  {
    bool YesWalk = true;
    if (Mass.CanWalk == YesWalk)
    {
      Vector3 dir = Vector3.zero;
      // Tilt axes are swapped for landscape play; the vector is clamped to length 1 before
      // scaling.
      dir.x = -Input.acceleration.y;
      dir.y = Input.acceleration.x;
      if (dir.sqrMagnitude > 1)
      {
        dir.Normalize();
      }

      dir *= Time.deltaTime;
      Go = (int)(dir.y * speed);
      // Go is truncated to an int, so with speed 10 and a per-frame step below 0.1 it becomes 0
      // and nothing moves.
      if (Go < 10 && Go > 0)
      {
        transform.Translate(0, 0, Go);
      }
    }
  }
}
