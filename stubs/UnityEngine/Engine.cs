// A plain stand-in for the Unity engine, which is not rebuilt: scene loading, screen, time, input,
// the immediate-mode GUI and saved settings, as the game's scripts call them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		public static int targetFrameRate = -1;
		/// <summary>Switches scene at the start of the next frame; the name's case does not matter.</summary>
		public static void LoadLevel(string name) => PlayerLoop.next = name;
		public static bool CanStreamedLevelBeLoaded(string name) => PlayerLoop.Find(name) != null;
		/// <summary>There is no store app here: the link is printed.</summary>
		public static void OpenURL(string url) => Console.WriteLine(url);
	}

	public static class Screen
	{
		/// <summary>The layout size that the game was made for; the host may change it.</summary>
		public static int width = 800, height = 480;
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime => 1 / 60f;
	}

	public enum TouchPhase { Began, Stationary, Ended }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>Set by the host through PlayerLoop.</summary>
	public static class Input
	{
		internal static readonly List<Touch> fingers = new List<Touch>();
		public static int touchCount => fingers.Count;
		public static Touch[] touches => fingers.ToArray();
		public static Touch GetTouch(int index) => fingers[index];
		public static Vector3 acceleration { get; internal set; }
		public static bool anyKeyDown { get; internal set; }
	}

	public static class GUI
	{
		public static GUISkin skin;

		/// <summary>True in the pass where the host's click lies inside it; the first such button takes the click.</summary>
		public static bool Button(Rect position, string text)
		{
			PlayerLoop.drawn.Add(("button", text, position));
			if (PlayerLoop.click is not Vector2 click || !position.Contains(click))
				return false;
			PlayerLoop.click = null;
			return true;
		}

		public static void DrawTexture(Rect position, Texture image) => PlayerLoop.drawn.Add(("texture", image?.name, position));
	}

	/// <summary>Kept for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
