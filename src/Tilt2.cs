/*
 * Each frame, pitches the object about x by the accelerometer's y reading times speed and frame
 * time.
 */
using UnityEngine;
[System.Serializable]
public class Tilt2 : MonoBehaviour
{
  public float speed = 10f;
  public virtual void Update()
  {
    Vector3 dir = Vector3.zero;
    dir.x = -Input.acceleration.x;
    dir.y = Input.acceleration.y;
    if (dir.sqrMagnitude > 1)
    {
      dir.Normalize();
    }

    dir *= Time.deltaTime;
    transform.Rotate(dir.y * speed, 0, 0);
  }
}
