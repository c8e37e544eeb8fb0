/*
 * While Mass.CanWalk is true, the accelerometer's x reading moves the object forward along local
 * z. The reading is clamped to unit length and scaled by frame time.
 */
using UnityEngine;
[System.Serializable]
public class Move2 : MonoBehaviour
{
  public float speed = 10f;
  public float Go;
  [System.NonSerialized]
  public static bool CanMove = true;
  public virtual void Update()
  {
    if (Mass.CanWalk)
    {
      Vector3 dir = Vector3.zero;
      dir.x = -Input.acceleration.y;
      dir.y = Input.acceleration.x;
      if (dir.sqrMagnitude > 1)
      {
        dir.Normalize();
      }

      dir *= Time.deltaTime;
      Go = dir.y * speed;
      // A backward tilt gives a negative Go, so no step is taken.
      if (Go < 10 && Go > 0)
      {
        transform.Translate(0, 0, Go);
      }
    }
  }
}
