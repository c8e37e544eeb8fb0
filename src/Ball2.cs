/*
 * Pushes the ball right each frame while its x is below 0.45, keeping CreateBall.CreateBallOk
 * true; past that, it is destroyed, clears the flag and sets Mass.BallHit. A touch on BallButton
 * also destroys it but clears only CreateBallOk.
 */
using UnityEngine;

public class Ball2 : MonoBehaviour
{

    // 이 볼을 밀기 위한 수치
    public float speed;
    public float downspeed;

    public GUITexture BallButton;

	// Use this for initialization
	void Start ()
    {
	}

    // Update is called once per frame
    void Update()
    {
        if (transform.position.x < 0.45f)
        {
            // The step is per frame, not per second: speed 0.02 moves the ball 0.01 units each
            // frame.
            transform.Translate(0.5f * speed, 0, 0);
            CreateBall.CreateBallOk = true;
        }
        else
        {
            transform.Translate(0, -0.5f * downspeed, 0);
            Destroy(gameObject);
            CreateBall.CreateBallOk = false;
            Mass.BallHit = true;
        }

        int tc = Input.touchCount;
        for (int i = 0; i < tc; i++)
        {
            Touch curTouch = Input.GetTouch(i);
            if (BallButton.HitTest(curTouch.position))
            {
                CreateBall.CreateBallOk = false;
                Destroy(gameObject);
            }
        }
    }
}
