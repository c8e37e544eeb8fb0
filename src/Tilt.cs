/*
 * While play is active, eases the object's roll about z toward an angle taken from the
 * accelerometer's x reading, with Slerp on each physics step.
 */
using UnityEngine;
[System.Serializable]
public class Tilt : MonoBehaviour
{
  public float smooth = 2f;
  public float tiltAngle = 30f;
  public int speed;
  public bool menu;
  public virtual void Update()
  {
  }

  public virtual void FixedUpdate()
  {
    if (!Ground.Over && !Goal.Win && GameMenu.GoWalk && !DeadUp.DeadUpS)
    {
      Vector3 dir = Vector3.zero;
      dir.x = -Input.acceleration.x;
      dir.y = -Input.acceleration.x;
      if (dir.sqrMagnitude > 1)
      {
        dir.Normalize();
      }

      dir *= Time.deltaTime;
      // Example: acceleration.x -0.5 gives dir.y 0.5; at a 0.02 s step that becomes 0.01, and with
      // speed 30 the target is 0.3 degrees. With speed at 0, the target is always upright.
      Quaternion target = Quaternion.Euler(0, 0, dir.y * speed);
      transform.rotation = Quaternion.Slerp(transform.rotation, target, Time.deltaTime * smooth);
      CanGo();
    }
  }

  public virtual void CanGo()
  {
  }
}
