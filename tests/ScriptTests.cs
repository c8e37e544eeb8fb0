/*
 * Each test builds a few scene objects with Host, sets the static flags those scripts read, steps
 * frames and then checks positions, rotations, scales, clip states or flags. The flags are static
 * fields on the script classes, so they keep their values from one test to the next. Each test
 * therefore calls Host.Empty() first and sets every flag it depends on before stepping frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void CamerasFollowTheirTargetOnceWalkingStarts()
	{
		Host.Empty();
		// The chained assignment sets all four shared flags to false, so the cameras start out
		// waiting.
		GameMenu.GoWalk = Goal.Win = Mass.WinOk = Ground.Over = false;
		var man = new GameObject("Man").transform;
		var c = new GameObject("C").AddComponent<C>();
		c.target = man;
		var ro = new GameObject("CamRo").AddComponent<CamRo>();
		ro.target = man;
		var follow = new GameObject("Follow").AddComponent<Follow>();
		follow.target = man;
		var change = new GameObject("CamChange");
		var clip = change.AddComponent<Animation>();
		change.AddComponent<CamChange>();
		Host.Frames();
		// CamRo glides a fifth of the way to target plus offset at once, looking back along the offset.
		Host.Near(new Vector3(0, 0.8f, -0.8f), ro.transform.position);
		Host.Near(new Vector3(0, -0.7071f, 0.7071f), ro.transform.rotation * Vector3.forward);
		// Until GoWalk is set, Follow and C stay at the origin where they were created.
		Host.Near(Vector3.zero, follow.transform.position);
		Host.Near(Vector3.zero, c.transform.position);
		Assert.False(clip.IsPlaying("camstart"));

		GameMenu.GoWalk = true;
		Host.Frames();
		// After one walking frame, Follow sits where CamRo got to in the first frame.
		Host.Near(new Vector3(0, 0.8f, -0.8f), follow.transform.position);
		// Height 6 above the man, eased 2/60 of the way, 10 behind him, looking at him.
		Host.Near(new Vector3(0, 0.2f, -10), c.transform.position);
		// Looking from (0, 0.2, -10) to the man at the origin gives (0, -0.2, 10)/10.002, which is
		// about (0, -0.02, 1).
		Host.Near(new Vector3(0, -0.02f, 1), c.transform.rotation * Vector3.forward);
		Assert.True(clip.IsPlaying("camstart"));
		clip.Play("Idle");
		// The Idle clip started by hand keeps playing for 60 frames, and by then height has
		// reached 50.
		Host.Frames(60);
		Assert.True(clip.IsPlaying("Idle"));
		Assert.Equal(50, c.height);

		// A win needs both flags. One frame later height drops by one and distance grows by one
		// from 10.
		Goal.Win = Mass.WinOk = true;
		Host.Frames();
		Assert.Equal(49, c.height);
		Assert.Equal(11, c.distance);
	}

	[Fact]
	public void CamOverShakesOnceAfterTheGroundIsHitThenSettles()
	{
		Host.Empty();
		Ground.Over = false;
		var shake = new GameObject("Camera").AddComponent<CamOver>();
		var origin = new Vector3(1, 2, 3);
		shake.transform.position = origin;
		// While Ground.Over is false, the camera stays exactly at its origin.
		Host.Frames(5);
		Assert.Equal(origin, shake.transform.position);
		Ground.Over = true;
		Host.Frames();
		Assert.True(shake.OverOk);
		// One frame after the hit, the offset from the origin is greater than 1e-6 and within
		// 0.15.
		Assert.InRange((shake.transform.position - origin).sqrMagnitude, 1e-12f, 0.15f * 0.15f);
		Host.Frames(80);
		var settled = shake.transform.position;
		Assert.InRange((settled - origin).sqrMagnitude, 0, 0.005f * 0.005f);
		Host.Frames(10);
		// Once the shake has settled, the camera no longer moves at all.
		Assert.Equal(settled, shake.transform.position);
	}

	[Fact]
	public void TriggersSetTheirFlagsWhenTheRightBodyEnters()
	{
		Host.Empty();
		// The bodies and triggers sit along x, so moving a body to x 0, 10, 20 or 30 puts it in
		// Ground, Goal, DeadUp or ManIn.
		var man = Host.Body<Rigidbody>("Man", -10);
		man.gameObject.tag = "man";
		var other = Host.Body<Rigidbody>("Other", -20);
		other.gameObject.tag = "man2";
		Host.Body<Ground>("Ground", 0);
		Host.Body<Goal>("Goal", 10, true);
		Host.Body<DeadUp>("DeadUp", 20, true);
		Host.Body<ManIn>("ManIn", 30, true);
		Ground.Over = Goal.Win = DeadUp.DeadUpS = ManIn.UpIn = true;
		Host.Frames();
		// One frame clears all four flags even though they were set to true.
		Assert.False(Ground.Over || Goal.Win || DeadUp.DeadUpS || ManIn.UpIn);

		other.transform.position = new Vector3(20, 0, 0);
		man.transform.position = new Vector3(30, 0, 0);
		Host.Frames();
		// With the tags swapped, neither flag is set, so DeadUp reacts only to "man" and ManIn
		// only to "man2".
		Assert.False(DeadUp.DeadUpS || ManIn.UpIn);
		man.transform.position = new Vector3(20, 0, 0);
		other.transform.position = new Vector3(30, 0, 0);
		Host.Frames();
		Assert.True(DeadUp.DeadUpS && ManIn.UpIn);

		Mass.CanWalk = true;
		other.transform.position = new Vector3(10, 0, 0);
		Host.Frames();
		Assert.True(Goal.Win);
		// When "man2" enters Goal, it sets Goal.Win and clears Mass.CanWalk, and Ground.Over stays
		// false.
		Assert.False(Mass.CanWalk || Ground.Over);
		man.transform.position = Vector3.zero;
		Host.Frames();
		Assert.True(Ground.Over);
	}

	[Fact]
	public void WaterMovementScrollsItsTexture()
	{
		Host.Empty();
		var water = new GameObject("Water");
		var material = water.AddComponent<Renderer>().material;
		water.AddComponent<WaterMovement>();
		Host.Frames();
		var first = material.mainTextureOffset;
		Host.Frames();
		// The offset follows the previous frame's time, so it lags one frame: PingPong(t * 0.7,
		// 100) * 0.15 on both axes.
		float expected = Mathf.PingPong((Time.time - Time.deltaTime) * 0.7f, 100) * 0.15f;
		Assert.Equal(expected, material.mainTextureOffset.x, 3);
		Assert.Equal(expected, material.mainTextureOffset.y, 3);
		Assert.NotEqual(first.x, material.mainTextureOffset.x);
		Assert.Equal(0.5f, material.color.a);
		Assert.Equal(3, material.mainTextureScale.x);
	}

	[Fact]
	public void ChangeWaterKeepsOneWaterActiveAndWrapsAround()
	{
		Host.Empty();
		string[] names = { "WaterA", "WaterB", "WaterC" };
		new GameObject("Changer").AddComponent<ChangeWater>().waters = names.Select(n => new GameObject(n)).ToArray();
		Host.Frames();
		// After the first frame, all three waters still show.
		Assert.Equal(names, names.Where(n => Host.Shows("object " + n)));
		foreach (string expected in new[] { "WaterB", "WaterC", "WaterA" })
		{
			PlayerLoop.Key();
			Host.Frames();
			// Each key press leaves only the next water showing, and after WaterC it wraps back to
			// WaterA.
			Assert.Equal(new[] { expected }, names.Where(n => Host.Shows("object " + n)));
		}
	}

	[Fact]
	public void BowSlowAndBombSetTheirClipSpeed()
	{
		Host.Empty();
		var bow = new GameObject("Bow");
		var clips = bow.AddComponent<Animation>();
		bow.AddComponent<BOWSlow>().Speeds = 0.25f;
		bow.AddComponent<Bomb>();
		Host.Frames();
		Assert.Equal(0.25f, clips["BOW"].speed);
		Assert.Equal(0.5f, clips["BOMB"].speed);
		// Idle has no script setting its speed, so it keeps 1.
		Assert.Equal(1, clips["Idle"].speed);
	}

	[Fact]
	public void FailAnAndLevelComShrinkToZero()
	{
		Host.Empty();
		var fail = new GameObject("Fail").AddComponent<FailAn>().transform;
		var complete = new GameObject("Complete").AddComponent<LevelCom>().transform;
		fail.localScale = complete.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		Host.Frames();
		// The scale shrinks by one each frame, so 2.5 becomes 1.5 after one frame.
		Assert.Equal(new Vector3(1.5f, 1.5f, 1.5f), fail.localScale);
		Host.Frames(2);
		// Two more frames would take it to -0.5, but the scale stops at zero.
		Assert.Equal(Vector3.zero, fail.localScale);
		Assert.Equal(Vector3.zero, complete.localScale);
	}

	[Fact]
	public void CurvePushesSidewaysFromVelocityAndSpin()
	{
		Host.Empty();
		var ball = new GameObject("Ball");
		var body = ball.AddComponent<Rigidbody>();
		body.velocity = new Vector3(1, 0, 0);
		body.angularVelocity = new Vector3(0, 1, 0);
		ball.AddComponent<Curve>().fudgeFactor = 6;
		Host.Frames();
		// The push of 0.1 along z equals fudgeFactor 6 times a 1/60 frame, along velocity cross
		// spin, which is (0, 0, 1).
		Host.Near(new Vector3(1, 0, 0.1f), body.velocity);
	}

	[Fact]
	public void Tilt2AndMove2TurnAndMoveByTilt()
	{
		Host.Empty();
		var turn = new GameObject("Tilt2").AddComponent<Tilt2>().transform;
		var move = new GameObject("Move2").AddComponent<Move2>();
		Mass.CanWalk = true;
		PlayerLoop.Tilt(0.5f, 0.5f);
		Host.Frames();
		// The tilt is cleared after the frame, so it does not carry into later steps.
		PlayerLoop.Tilt(0, 0);
		// At 60 frames a second the step is below one unit, and still moves him.
		Assert.Equal(0.5f * 10 / 60, move.transform.position.z, 4);
		Assert.Equal(0.5f * 10 / 60, turn.eulerAngles.x, 4);
	}

	[Fact]
	public void DesPGoesOnceWalkingStartsAndFpsIsSixty()
	{
		Host.Empty();
		GameMenu.GoWalk = false;
		var prop = new GameObject("Prop").AddComponent<DesP>();
		new GameObject("Fps").AddComponent<FPS>();
		Host.Frames();
		// Unity objects convert to false once destroyed, so this checks that the prop still
		// exists.
		Assert.True(prop);
		Assert.Equal(60, Application.targetFrameRate);
		GameMenu.GoWalk = true;
		Host.Frames();
		Assert.False(prop);
		Assert.False(Host.Shows("object Prop"));
	}

	[Fact]
	public void ScreensScalesInsetsAndOffsetsForTheScreenSize()
	{
		Host.Empty();
		// 1600 by 960 is twice the 800 by 480 restored in the finally block, so insets and offsets
		// should double.
		Screen.width = 1600;
		Screen.height = 960;
		try
		{
			var picture = new GameObject("Picture").AddComponent<GUITexture>();
			picture.pixelInset = new Rect(10, 20, 30, 40);
			var text = new GameObject("Text").AddComponent<GUIText>();
			text.pixelOffset = new Vector2(5, 6);
			new GameObject("Screens").AddComponent<Screens>();
			Host.Frames();
			Assert.Equal(new Rect(20, 40, 60, 80), picture.pixelInset);
			Assert.Equal(new Vector2(10, 12), text.pixelOffset);
		}
		finally
		{
			// Screen size is shared state, so it is restored here even when an assertion fails.
			Screen.width = 800;
			Screen.height = 480;
		}
	}
}
