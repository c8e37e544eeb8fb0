/*
 * Drives the example scenes as a player would, through PlayerLoop clicks, touches and tilts, and
 * checks what Look prints and which scene is loaded. A scene change asked for in one frame happens
 * at the start of the next, so a Press is often followed by one or two more frames.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneTests
{
	[Fact]
	public void LevelSelectShowsUnlockedStagesAndOpensThePick()
	{
		// PlayerPrefs lives for the whole run, so both flags are set here rather than left over
		// from other tests; LoadStage copies them in on Start.
		PlayerPrefs.SetInt("level2go", 0);
		PlayerPrefs.SetInt("level3go", 1);
		Host.Open("Menu1");
		Assert.Equal(1, LoadStage.level3go);
		Assert.True(Host.Shows("button \"1\""));
		Assert.False(Host.Shows("button \"2\""));
		Assert.True(Host.Shows("button \"3\""));
		// With Test set, the locked stage 2 and the last stage, 45, both show.
		Host.Find<Menu1>().Test = true;
		Host.Frames();
		Assert.True(Host.Shows("button \"2\"") && Host.Shows("button \"45\""));

		Host.Press("2");
		Assert.Equal(2, Menu1.levelgo);
		// The click asked for Preload, which loads at this frame's start; Preload then asks for
		// Level2, which loads one frame later.
		Host.Frames();
		Assert.Equal("Preload", PlayerLoop.scene);
		Host.Frames();
		Assert.Equal("Level2", PlayerLoop.scene);

		Host.Open("Menu1");
		Host.Press("Menu");
		Host.Frames();
		Assert.Equal("MainMenu", PlayerLoop.scene);
	}

	[Fact]
	public void PreloadLoadsTheChosenLevelAndWaitsOnAnUnknownOne()
	{
		Menu1.levelgo = 45;
		Host.Open("Preload");
		Host.Frames();
		Assert.Equal("Level45", PlayerLoop.scene);
		// No Level46 scene is registered, so the load it asks for changes nothing.
		Menu1.levelgo = 46;
		Host.Open("Preload");
		Host.Frames(3);
		Assert.Equal("Preload", PlayerLoop.scene);
	}

	[Fact]
	public void TheLevelLabelReadsItsNumber()
	{
		foreach (int level in new[] { 1, 7 })
		{
			Host.Open("Level" + level);
			Host.Frames();
			Assert.True(Host.Shows("text \"Level" + level + "\""));
		}
	}

	[Fact]
	public void TheInLevelMenuStartsRetriesAndMovesOn()
	{
		var man = Host.Play(1, 0);
		Host.Frames();
		Assert.True(GameMenu.GoWalk);
		Assert.False(Host.Shows("button \"\""));
		Host.Press("Retry");
		Host.Frames(2);
		Assert.Equal("Level1", PlayerLoop.scene);
		Host.Frames();
		Assert.False(GameMenu.GoWalk);

		man = Host.Play(1, 0);
		// This spot overlaps the Ground box (its y half-size 0.5 plus the man's 1 exceeds a gap of
		// 0), so the next frame's collision ends the level.
		man.transform.position = new Vector3(0, -20, 15);
		Host.Frames(2);
		Assert.True(Host.Shows("button \"Menu\"") && Host.Shows("button \"Retry\""));
		Assert.False(Host.Shows("button \"NextLevel\""));
		Host.Press("Menu");
		Host.Frames();
		Assert.Equal("Menu1", PlayerLoop.scene);

		foreach (var (level, next) in new[] { (2, "Level3"), (45, "Menu1") })
		{
			man = Host.Play(level, 0);
			// Inside the Goal trigger at z 30, so he wins; for level 45 NextLevel goes to Menu1
			// while levelgo still becomes 46.
			man.transform.position = new Vector3(0, 0, 30);
			Host.Frames(2);
			Host.Press("NextLevel");
			Host.Frames(2);
			Assert.Equal(next, PlayerLoop.scene);
			Assert.Equal(level + 1, Menu1.levelgo);
		}
	}

	[Fact]
	public void ALevelPlayedThroughUnlocksTheNextStage()
	{
		// Locked again so the last check proves that this win unlocked it.
		PlayerPrefs.SetInt("level2go", 0);
		PlayerLoop.Lift();
		Host.Open("Menu1");
		Host.Press("1");
		Host.Frames(2);
		Assert.Equal("Level1", PlayerLoop.scene);
		// Tilting the phone against the wind holds him upright.
		PlayerLoop.Tilt(-Mass.Wind * 0.2f, 0);
		Host.Press("");
		Host.Frames(60);
		var man = Host.Find<Mass>();
		Assert.True(man.animation.IsPlaying("WalkGood"));
		Assert.InRange(man.transform.position.z, 10, 15);
		Host.Frames(100);
		PlayerLoop.Tilt(0, 0);
		Assert.True(Goal.Win && Mass.GameWin);
		Assert.True(man.animation.IsPlaying("Win"));
		Host.Press("Menu");
		Host.Frames();
		Assert.Equal("Menu1", PlayerLoop.scene);
		Assert.True(Host.Shows("button \"2\""));
	}

	[Fact]
	public void TheStopJumpAndDownButtonsAnswerTouches()
	{
		var man = Host.Play(1, 0);
		Host.Frames(60);
		// The middles of the stop, down and jump buttons are at x 60, 150 and 740, y 60.
		PlayerLoop.FingerDown(60, 60);
		Host.Frames();
		Assert.True(Stoping.StopOk);
		float z = man.transform.position.z;
		Host.Frames(3);
		Assert.Equal(z, man.transform.position.z);
		PlayerLoop.Lift();
		Host.Frames(3);
		Assert.False(Stoping.StopOk);
		Assert.True(man.transform.position.z > z);

		PlayerLoop.FingerDown(150, 60);
		Host.Frames();
		Assert.True(WalkDown.WalkDownOk);
		PlayerLoop.Lift();
		Host.Frames();
		Assert.False(WalkDown.WalkDownOk);

		PlayerLoop.FingerDown(740, 60);
		Host.Frames();
		PlayerLoop.Lift();
		Assert.True(JumpDown.JumpOk);
		Host.Near(new Vector3(0, 5, 1.667f), man.rigidbody.velocity);
	}

	static int Balls() => new[] { typeof(Ball), typeof(Ball2), typeof(Ball3) }.Sum(t => Object.FindObjectsOfType(t).Length);

	[Fact]
	public void BallsComeOneAtATimeATapRemovesOneAndAMissHitsTheMan()
	{
		var man = Host.Play(1, 0);
		// Held on the stop button, he stays short of the goal.
		PlayerLoop.FingerDown(60, 60);
		Host.Frames(190);
		Assert.Equal(1, Balls());
		Host.Frames(20);
		Assert.Equal(1, Balls());
		// Only the copy's name ends in (Clone), which sets it apart from the button and wind-arrow
		// textures.
		var ball = ((GUITexture[])Object.FindObjectsOfType(typeof(GUITexture))).Single(t => t.gameObject.name.EndsWith("(Clone)"));
		// The finger moves onto the ball without lifting, so the stop holds.
		PlayerLoop.FingerDown(ball.transform.position.x * Screen.width, ball.transform.position.y * Screen.height);
		Host.Frames();
		Assert.Equal(0, Balls());
		Assert.Equal(0, man.Balance);
		PlayerLoop.FingerDown(400, 400);
		Host.Frames(300);
		Assert.True(Stoping.StopOk);
		// With wind and tilt at 0, only a hit moves Balance, and Wind 0 is not below 0, so the one
		// missed ball adds +0.5.
		Assert.Equal(0.5f, man.Balance);
	}

	[Fact]
	public void TheCountdownShowsWholeSecondsThenHidesTheRopeAndLoses()
	{
		Host.Open("Level1");
		// With Wind 0 and no tilt, Balance stays 0, so only the timer can end the level.
		Host.Find<Coundown>().myTimer = 3;
		Mass.Wind = 0;
		Host.Press("");
		Host.Frames();
		Assert.True(Host.Shows("text \"2\""));
		Host.Frames(60);
		Assert.True(Host.Shows("text \"1\""));
		Assert.True(Host.Shows("object Rope"));
		Host.Frames(61);
		Assert.False(Host.Shows("object Rope"));
		Assert.True(Mass.GameOver);
		Assert.True(Host.Shows("button \"Menu\""));
	}

	[Fact]
	public void MoreGameOpensTheStoreLinksAndGoesBack()
	{
		Host.Open("MoreGame");
		var standardOutput = System.Console.Out;
		var printed = new StringWriter();
		// OpenURL prints each link, so standard output is captured to read them.
		System.Console.SetOut(printed);
		try
		{
			foreach (var rect in PlayerLoop.drawn.Where(d => d.label == "").Select(d => d.rect).ToList())
			{
				// One pixel in from the corner lies inside each unlabeled store button.
				PlayerLoop.Click(rect.x + 1, rect.y + 1);
				Host.Frames();
			}
		}
		finally
		{
			// Restored in finally so that a failed click still leaves later tests printing to the
			// console.
			System.Console.SetOut(standardOutput);
		}
		string[] links = printed.ToString().Split('\n', System.StringSplitOptions.RemoveEmptyEntries);
		Assert.Equal(5, links.Distinct().Count(link => link.StartsWith("market://details?id=")));
		Host.Press("Menu");
		Host.Frames();
		Assert.Equal("MainMenu", PlayerLoop.scene);
	}
}
