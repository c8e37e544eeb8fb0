// A plain stand-in for the Unity engine, which is not rebuilt: the player loop. This is not Unity
// API: the host (example/ and the tests) registers scenes, runs frames and gives input through it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		/// <summary>Each scene's builder, which creates its objects.</summary>
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static string scene { get; private set; }
		/// <summary>The buttons and textures of the last GUI pass, in GUI pixels from the top left.</summary>
		public static readonly List<(string kind, string label, Rect rect)> drawn = new List<(string, string, Rect)>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static string next;
		internal static Vector2? click;
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static string Find(string name) => scenes.Keys.FirstOrDefault(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));

		internal static List<Component> Live() => objects.Where(g => g.active).SelectMany(g => g.components).ToList();

		/// <summary>Every object goes, then the scene's builder runs; an unknown name changes nothing.</summary>
		public static void Load(string name)
		{
			string found = Find(name);
			if (found == null)
			{
				Console.Error.WriteLine("There is no scene named " + name);
				return;
			}
			objects.ToList().ForEach(Remove);
			touching.Clear();
			drawn.Clear();
			scene = found;
			scenes[found]();
		}

		static void Remove(Object o)
		{
			o.destroyed = true;
			if (o is GameObject g)
			{
				objects.Remove(g);
				g.components.ForEach(c => c.destroyed = true);
			}
			else if (o is Component c)
				c.owner.components.Remove(c);
		}

		public static void Frame()
		{
			if (next != null)
			{
				string name = next;
				next = null;
				Load(name);
			}
			var fresh = Live().Where(c => !c.started).ToList();
			fresh.ForEach(c => { c.started = true; Send(c, "Awake"); });
			fresh.ForEach(c => Send(c, "Start"));
			Each("FixedUpdate");
			Collide();
			Each("Update");
			Each("LateUpdate");
			drawn.Clear();
			Each("OnGUI");
			doomed.ForEach(Remove);
			doomed.Clear();
			Time.time += Time.deltaTime;
			Input.fingers.RemoveAll(t => t.phase == TouchPhase.Ended);
			Fingers(TouchPhase.Stationary);
			click = null;
			Input.anyKeyDown = false;
		}

		static void Each(string message)
		{
			foreach (var c in Live())
				if (c.started && c.owner.active)
					Send(c, message);
		}

		/// <summary>Found by name, private methods too, as Unity finds them.</summary>
		static void Send(Component c, string message, params object[] args)
		{
			var method = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
			method?.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		static void SendAll(GameObject g, string message, object arg)
		{
			if (g.active)
				g.components.ToList().ForEach(c => Send(c, message, arg));
		}

		/// <summary>Where two boxes begin to overlap and one of them has a Rigidbody.</summary>
		static void Collide()
		{
			var colliders = Live().OfType<Collider>().ToList();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (a.rigidbody == null && b.rigidbody == null)
						continue;
					if (!Overlap(a.transform, b.transform))
						touching.Remove((a, b));
					else if (!touching.Add((a, b)))
						continue;
					else if (a.isTrigger || b.isTrigger)
					{
						SendAll(a.gameObject, "OnTriggerEnter", b);
						SendAll(b.gameObject, "OnTriggerEnter", a);
					}
					else
					{
						SendAll(a.gameObject, "OnCollisionEnter", new Collision());
						SendAll(b.gameObject, "OnCollisionEnter", new Collision());
					}
				}
		}

		static bool Overlap(Transform a, Transform b) =>
			Within(a.position.x - b.position.x, a.localScale.x, b.localScale.x) &&
			Within(a.position.y - b.position.y, a.localScale.y, b.localScale.y) &&
			Within(a.position.z - b.position.z, a.localScale.z, b.localScale.z);

		static bool Within(float gap, float sizeA, float sizeB) => Math.Abs(gap) * 2 < Math.Abs(sizeA) + Math.Abs(sizeB);

		public static void Click(float x, float y) => click = new Vector2(x, y);

		/// <summary>A finger goes down at a point in screen pixels from the bottom left.</summary>
		public static void FingerDown(float x, float y)
		{
			Input.fingers.Clear();
			Input.fingers.Add(new Touch { position = new Vector2(x, y), phase = TouchPhase.Began });
		}

		public static void Lift() => Fingers(TouchPhase.Ended);

		static void Fingers(TouchPhase phase)
		{
			for (int i = 0; i < Input.fingers.Count; i++)
				Input.fingers[i] = new Touch { position = Input.fingers[i].position, phase = phase };
		}

		public static void Tilt(float x, float y) => Input.acceleration = new Vector3(x, y, 0);

		public static void Key() => Input.anyKeyDown = true;

		/// <summary>Takes the part's object out of the scene, to be copied in with Instantiate.</summary>
		public static T Prefab<T>(T part) where T : Component
		{
			objects.Remove(part.gameObject);
			return part;
		}

		/// <summary>What the screen shows.</summary>
		public static string Look()
		{
			var text = new StringBuilder("scene " + scene + "\n");
			foreach (var d in drawn)
				text.AppendLine($"{d.kind} \"{d.label}\" at {R(d.rect)}");
			foreach (var g in objects.Where(g => g.active))
			{
				text.Append($"object {g.name} at {V(g.transform.position)}");
				foreach (var c in g.components)
					text.Append(c switch
					{
						Rigidbody r => " velocity " + V(r.velocity),
						Animation a => " clip " + a.clip,
						GUIText t => $" text \"{t.text}\"",
						GUITexture t => $" texture {t.texture?.name} at {R(t.screenRect)}",
						_ => "",
					});
				text.AppendLine();
			}
			return text.ToString();
		}

		static string F(float f) => f.ToString("0.##", CultureInfo.InvariantCulture);
		static string V(Vector3 v) => $"({F(v.x)}, {F(v.y)}, {F(v.z)})";
		static string R(Rect r) => $"({F(r.x)}, {F(r.y)}, {F(r.width)}, {F(r.height)})";
	}
}
