using System.Linq;
using UnityEngine;

// The scripts share static flags, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
	/// <summary>A scene of the test's own objects.</summary>
	public static void Empty()
	{
		PlayerLoop.scenes["Empty"] = () => { };
		PlayerLoop.Load("Empty");
	}

	public static void Frames(int n = 1)
	{
		for (int i = 0; i < n; i++)
			PlayerLoop.Frame();
	}

	public static T Body<T>(string name, float x, bool trigger = false) where T : Component
	{
		var body = new GameObject(name);
		body.transform.position = new Vector3(x, 0, 0);
		body.AddComponent<Collider>().isTrigger = trigger;
		return body.AddComponent<T>();
	}

	public static T Find<T>() where T : Object => (T)Object.FindObjectsOfType(typeof(T)).Single();

	/// <summary>Clicks the first button of the last GUI pass with that label, then runs a frame.</summary>
	public static void Press(string label)
	{
		var rect = PlayerLoop.drawn.First(d => d.kind == "button" && d.label == label).rect;
		PlayerLoop.Click(rect.x + rect.width / 2, rect.y + rect.height / 2);
		Frames();
	}

	public static bool Shows(string text) => PlayerLoop.Look().Contains(text);

	public static void Open(string scene)
	{
		// No example scene holds a DeadUp, whose Start would clear this.
		DeadUp.DeadUpS = false;
		Scenes.Register();
		PlayerLoop.Load(scene);
		Frames();
	}

	/// <summary>The level as the example builds it, with the wind set and the start button pressed.</summary>
	public static Mass Play(int level, int wind)
	{
		Menu1.levelgo = level;
		PlayerLoop.Lift();
		PlayerLoop.Tilt(0, 0);
		Open("Level" + level);
		Mass.Wind = wind;
		Press("");
		return Find<Mass>();
	}

	public static void Near(Vector3 expected, Vector3 actual)
	{
		Xunit.Assert.Equal(expected.x, actual.x, 3);
		Xunit.Assert.Equal(expected.y, actual.y, 3);
		Xunit.Assert.Equal(expected.z, actual.z, 3);
	}
}
