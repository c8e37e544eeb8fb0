/*
 * Plays levels through the example scenes and checks how Mass balances the man: wind and tilt
 * change Balance each frame, a ball hit adds a push, and ground, DeadUp or time-out lose while the
 * goal wins. Host.Play sets the wind after the scene's Start has drawn a random one, so each run
 * is repeatable.
 */
using UnityEngine;
using Xunit;

public class MassTests
{
	[Fact]
	public void WindWithoutTiltLeansHimThenHeFallsToTheGround()
	{
		// Wind 3 adds 3 × 0.2 / 60 = 0.01 to Balance a frame, so he leans right near frame 100,
		// past the limit of 1, and falls near frame 200, past 2.
		var man = Host.Play(1, 3);
		Host.Frames(90);
		Assert.True(Mass.CanWalk);
		Host.Frames(20);
		Assert.True(Mass.CanRight);
		Assert.False(Mass.CanWalk);
		Assert.True(man.animation.IsPlaying("R"));
		float stopped = man.transform.position.z;
		Host.Frames(5);
		Assert.Equal(stopped, man.transform.position.z);
		Host.Frames(100);
		Assert.True(Mass.CanDown);
		Assert.True(man.animation.IsPlaying("ddddd"));
		Assert.True(man.transform.position.y < 0);
		Host.Frames(60);
		Assert.True(Ground.Over);
		Assert.True(Mass.GameOver);
	}

	[Fact]
	public void TiltingAgainstTheWindKeepsHimWalking()
	{
		var man = Host.Play(1, 3);
		// A tilt of -0.6 cancels the wind's 3 × 0.2 exactly, so Balance stays 0.
		PlayerLoop.Tilt(-0.6f, 0);
		Host.Frames(120);
		PlayerLoop.Tilt(0, 0);
		Assert.True(Mass.CanWalk);
		Assert.Equal(0, man.Balance, 4);
		Assert.True(man.transform.position.z > 20);
	}

	[Fact]
	public void ABallHitPushesHimTheWayTheWindBlows()
	{
		var man = Host.Play(1, -2);
		Host.Frames();
		float before = man.Balance;
		Mass.BallHit = true;
		Host.Frames();
		// Wind -2 makes the hit push -0.5, and the frame itself adds -2 × 0.2 / 60.
		Assert.Equal(before - 0.5f - 0.4f / 60, man.Balance, 4);
		Assert.False(Mass.BallHit);
	}

	[Fact]
	public void GroundDeadUpOrTimeOverLoseAndTheGoalWinsAndUnlocks()
	{
		foreach (System.Action lose in new System.Action[] { () => Ground.Over = true, () => DeadUp.DeadUpS = true, () => Coundown.TimeOver = true })
		{
			Host.Play(1, 0);
			lose();
			Host.Frames();
			Assert.True(Mass.GameOver);
			Assert.False(Mass.CanWalk || Mass.GameWin);
		}

		// Cleared first because PlayerPrefs lasts the whole run, so only this win can set it;
		// levelgo 7 makes Mass write level8go.
		PlayerPrefs.SetInt("level8go", 0);
		Host.Play(7, 0);
		Host.Frames(160);
		Assert.True(Mass.GameWin && Mass.WinOk && GameMenu.WinGo);
		Assert.False(Mass.GameOver);
		Assert.Equal(1, PlayerPrefs.GetInt("level8go"));
	}

	[Fact]
	public void AJumpSetsJumpOkAndWalkAnPlaysJump()
	{
		Host.Empty();
		var man = new GameObject("Man");
		var body = man.AddComponent<Rigidbody>();
		var clip = man.AddComponent<Animation>();
		man.AddComponent<WalkAn>();
		var jump = man.AddComponent<JumpDown>();
		jump.speed = 300;
		jump.jumpButton = new GameObject("JumpButton").AddComponent<GUITexture>();
		jump.jumpButton.pixelInset = new Rect(0, 0, 80, 80);
		GameMenu.GoWalk = true;
		// No Mass sits on this man to clear the shared flags in its Start, so values left by other
		// tests are cleared by hand.
		Mass.CanWalk = Mass.CanLeft = Mass.CanRight = Mass.CanDown = Ground.Over = Goal.Win = DeadUp.DeadUpS = Stoping.StopOk = WalkDown.WalkDownOk = false;
		// The first jump waits a second.
		Host.Frames(61);
		PlayerLoop.FingerDown(40, 40);
		Host.Frames();
		PlayerLoop.Lift();
		Assert.True(JumpDown.JumpOk);
		Assert.Equal(5, body.velocity.y, 3);
		Host.Frames();
		Assert.True(clip.IsPlaying("JUMP"));
		Assert.False(JumpDown.JumpOk);
	}
}
