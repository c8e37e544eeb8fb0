// The Unity player's part, as a scene file would hold it: each scene that the game loads, built
// from its objects with their inspector values. Missing art is a blank Texture2D.
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		// The title scene's own script is not in this code, so it holds nothing.
		PlayerLoop.scenes["MainMenu"] = () => { };
		PlayerLoop.scenes["Menu1"] = LevelSelect;
		PlayerLoop.scenes["MoreGame"] = MoreGames;
		PlayerLoop.scenes["Preload"] = () => new GameObject("Preload").AddComponent<Preload>().BackGround = Blank("LoadingScreen");
		for (int n = 1; n <= 45; n++)
		{
			int level = n;
			PlayerLoop.scenes["Level" + n] = () => Level(level);
		}
	}

	static Texture2D Blank(string name) => new Texture2D(1, 1) { name = name };

	static GUIText Text(string name, float x, float y)
	{
		var text = new GameObject(name).AddComponent<GUIText>();
		text.transform.position = new Vector3(x, y, 0);
		return text;
	}

	/// <summary>Positions are screen fractions; the inset is in pixels around them.</summary>
	static GUITexture Picture(string name, float x, float y, Rect inset)
	{
		var picture = new GameObject(name).AddComponent<GUITexture>();
		picture.transform.position = new Vector3(x, y, 0);
		picture.pixelInset = inset;
		picture.texture = Blank(name);
		return picture;
	}

	static GameObject Box(string name, Vector3 position, Vector3 scale)
	{
		var box = new GameObject(name);
		box.transform.position = position;
		box.transform.localScale = scale;
		return box;
	}

	/// <summary>The 45 stage buttons in a 9 x 5 grid, the Menu button below them.</summary>
	static void LevelSelect()
	{
		new GameObject("LoadStage").AddComponent<LoadStage>();
		var menu = new GameObject("Menu1").AddComponent<Menu1>();
		menu.BackGround = Blank("LevelSelectBackground");
		menu.Button1Size = new Vector2(70, 50);
		for (int i = 0; i < 45; i++)
			typeof(Menu1).GetField("Button" + (i + 1) + "Pos").SetValue(menu, new Vector2(0.1f + i % 9 * 0.1f, 0.1f + i / 9 * 0.16f));
		menu.ButtonBaPos = new Vector2(0.5f, 0.92f);
		menu.ButtonBaSize = new Vector2(100, 40);
	}

	static void MoreGames()
	{
		var more = new GameObject("MoreGame").AddComponent<MoreGame>();
		more.BackGround = Blank("MoreGameBackground");
		more.Button1Pos = new Vector2(0.15f, 0.4f);
		more.Button2Pos = new Vector2(0.325f, 0.4f);
		more.Button3Pos = new Vector2(0.5f, 0.4f);
		more.Button5Pos = new Vector2(0.675f, 0.4f);
		more.Button6Pos = new Vector2(0.85f, 0.4f);
		more.ButtonexPos = new Vector2(0.5f, 0.8f);
	}

	/// <summary>
	/// One layout for every level: the man on the rope at the origin facing +z, the goal ahead,
	/// the ground well below.
	/// </summary>
	static void Level(int n)
	{
		var man = Box("Man", Vector3.zero, new Vector3(1, 2, 1));
		man.tag = "man";
		man.AddComponent<Collider>();
		man.AddComponent<Rigidbody>();
		man.AddComponent<Animation>();
		man.AddComponent<Mass>();
		man.AddComponent<Move>();
		man.AddComponent<Tilt>();
		man.AddComponent<WalkAn>();
		var jump = man.AddComponent<JumpDown>();
		jump.jumpButton = Picture("JumpButton", 0, 0, new Rect(700, 20, 80, 80));
		jump.speed = 300;
		jump.longs = 100;
		man.AddComponent<Stoping>().StopButton = Picture("StopButton", 0, 0, new Rect(20, 20, 80, 80));
		man.AddComponent<WalkDown>().DownButton = Picture("DownButton", 0, 0, new Rect(110, 20, 80, 80));

		var goal = Box("Goal", new Vector3(0, 0, 30), new Vector3(4, 4, 1));
		goal.AddComponent<Collider>().isTrigger = true;
		goal.AddComponent<Goal>();
		var ground = Box("Ground", new Vector3(0, -20, 15), new Vector3(100, 1, 100));
		ground.AddComponent<Collider>();
		ground.AddComponent<Ground>();
		var rope = Box("Rope", new Vector3(0, -1, 15), new Vector3(0.1f, 0.1f, 30));
		var timer = Text("Timer", 0.5f, 0.95f);
		timer.gameObject.AddComponent<Coundown>().CounRope = rope;

		var gameMenu = new GameObject("GameMenu").AddComponent<GameMenu>();
		gameMenu.Button1Pos = new Vector2(0.92f, 0.08f);
		gameMenu.Button5Pos = new Vector2(0.3f, 0.7f);
		gameMenu.Button3Pos = new Vector2(0.5f, 0.7f);
		gameMenu.Button4Pos = new Vector2(0.7f, 0.7f);
		Text("LevelLabel", 0.1f, 0.95f).gameObject.AddComponent(typeof(Mass).Assembly.GetType("Level" + n));

		var balls = new GameObject("CreateBall").AddComponent<CreateBall>();
		balls.C = true;
		balls.CanCreateTime = balls.Times = 3;
		balls.prefab = BallPrefab(typeof(Ball), 0.05f, 0.3f);
		balls.prefab2 = BallPrefab(typeof(Ball2), 0.05f, 0.3f);
		balls.prefab3 = BallPrefab(typeof(Ball3), 0.95f, 0.3f);

		var camera = Box("Camera", new Vector3(0, 5, -10), new Vector3(1, 1, 1));
		camera.AddComponent<C>().target = man.transform;
		camera.AddComponent<CamOver>();
		camera.AddComponent<Animation>();
		camera.AddComponent<CamChange>();

		Text("Wind", 0.9f, 0.95f).gameObject.AddComponent<Wind>();
		var arrow = Picture("WindArrow", 0.9f, 0.85f, new Rect(-16, -16, 32, 32));
		arrow.gameObject.AddComponent<WindTex>().DiamondTexture = new[] { Blank("WindRight"), Blank("WindLeft") };

		var screen = new GameObject("Screen");
		screen.AddComponent<Screens>();
		screen.AddComponent<FPS>();
	}

	/// <summary>A ball out of the scene until CreateBall copies it in, where its script starts it.</summary>
	static Transform BallPrefab(System.Type script, float x, float y)
	{
		var ball = Picture(script.Name, x, y, new Rect(-32, -32, 64, 64));
		dynamic flight = ball.gameObject.AddComponent(script);
		flight.speed = flight.downspeed = 0.01f;
		flight.BallButton = ball;
		return PlayerLoop.Prefab(ball.transform);
	}
}
