// The start: does the Unity player's part. It registers the scenes, loads the first (Menu1 unless
// one is named) and runs frames from commands typed on standard input.
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	const string Commands = "commands: frames [N], click X Y, touch X Y, release, tilt X Y, key, load NAME, look, quit";

	public static void Main(string[] args)
	{
		Scenes.Register();
		PlayerLoop.Load(args.Length > 0 ? args[0] : "Menu1");
		for (string line; (line = Console.ReadLine()) != null;)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			float At(int i) => float.Parse(words[i], CultureInfo.InvariantCulture);
			try
			{
				switch (words.Length > 0 ? words[0] : "")
				{
					case "frames":
						for (int i = words.Length > 1 ? int.Parse(words[1]) : 1; i > 0; i--)
							PlayerLoop.Frame();
						break;
					case "click": PlayerLoop.Click(At(1), At(2)); break;
					case "touch": PlayerLoop.FingerDown(At(1), At(2)); break;
					case "release": PlayerLoop.Lift(); break;
					case "tilt": PlayerLoop.Tilt(At(1), At(2)); break;
					case "key": PlayerLoop.Key(); break;
					case "load": PlayerLoop.Load(words[1]); break;
					case "look": Console.Write(PlayerLoop.Look()); break;
					case "quit": return;
					default: Console.WriteLine(Commands); break;
				}
			}
			catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
			{
				Console.WriteLine(Commands);
			}
		}
	}
}
