/*
 * Pushes the ball left each frame while its x is above 0.55, keeping CreateBall.CreateBallOk true;
 * at or below that, it is destroyed, clears the flag and sets Mass.BallHit. A touch on BallButton
 * also destroys it but clears only CreateBallOk.
 */
using UnityEngine;

public class Ball3 : MonoBehaviour
{

    public float speed;
    public float downspeed;

    public GUITexture BallButton;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.x > 0.55f)
        {
            transform.Translate(-0.5f * speed, 0, 0);
            CreateBall.CreateBallOk = true;
        }
        else
        {
            // Destroy takes effect at the end of the frame, so this downward step runs only once.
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
