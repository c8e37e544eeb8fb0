// A plain stand-in for the Unity engine, which is not rebuilt: objects, their components, and the
// physics, animation and GUI parts that the game's scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) => o is not null && !o.destroyed;

		/// <summary>Removed at the end of the frame.</summary>
		public static void Destroy(Object o) => PlayerLoop.doomed.Add(o);

		/// <summary>
		/// Copies the object with its components into the scene; fields that named parts of the
		/// original name the copy's parts.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			var part = original as Component;
			var source = part != null ? part.gameObject : (GameObject)original;
			var copy = (GameObject)source.MemberwiseClone();
			copy.name = source.name + "(Clone)";
			copy.components = source.components.Select(c => (Component)c.MemberwiseClone()).ToList();
			var map = new Dictionary<Object, Object> { [source] = copy };
			for (int i = 0; i < copy.components.Count; i++)
				map[source.components[i]] = copy.components[i];
			foreach (var o in map.Values)
				for (var t = o.GetType(); t != null; t = t.BaseType)
					foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.GetValue(o) is Object named && map.TryGetValue(named, out var mapped))
							f.SetValue(o, mapped);
			// The copies get Awake and Start in the next frame, unlike Unity, where Instantiate
			// runs Awake at once.
			copy.components.ForEach(c => c.started = false);
			PlayerLoop.objects.Add(copy);
			return map[original];
		}

		/// <summary>The active scene's components of the type, in an array of that very type.</summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			var found = PlayerLoop.Live().Where(type.IsInstanceOfType).ToArray();
			var array = Array.CreateInstance(type, found.Length);
			Array.Copy(found, array, found.Length);
			return (Object[])array;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			PlayerLoop.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			// Awake waits for the next PlayerLoop.Frame in this stub, unlike Unity, which runs
			// Awake on an active object's new component during AddComponent itself.
			var c = (Component)Activator.CreateInstance(type);
			c.owner = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public void SetActiveRecursively(bool state) => active = state;
	}

	public class Component : Object
	{
		internal GameObject owner;
		internal bool started;
		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public T GetComponent<T>() where T : Component => owner.GetComponent<T>();
		public Animation animation => GetComponent<Animation>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public GUIText guiText => GetComponent<GUIText>();
		public Renderer renderer => GetComponent<Renderer>();
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Writes to standard error in this stub; in Unity, print goes to the Debug.Log console.
		/// </summary>
		public static void print(object message) => Console.Error.WriteLine(message);
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles => rotation.eulerAngles;
		/// <summary>Along the object's own axes.</summary>
		public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);
		/// <summary>About the object's own axes.</summary>
		public void Rotate(float x, float y, float z) => rotation *= Quaternion.Euler(x, y, z);
		public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position);
	}

	public enum ForceMode { Force }

	/// <summary>Holds motion; the stand-in moves nothing by force.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public void AddForce(float x, float y, float z) => AddForce(new Vector3(x, y, z), ForceMode.Force);
		/// <summary>
		/// Mass is ignored here, unlike Unity, where this mode divides the force by the body's
		/// mass.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode) => velocity += force * Time.deltaTime;
	}

	/// <summary>Its box is the object's position plus or minus half its scale.</summary>
	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class Collision
	{
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Component
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		internal string clip;
		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState();
		public void Play(string name) => clip = name;
		public void CrossFade(string name) => clip = name;
		/// <summary>
		/// A clip never ends in this stub, so this stays true until another clip is played; in
		/// Unity it turns false once a clip that does not loop finishes.
		/// </summary>
		public bool IsPlaying(string name) => clip == name;
	}

	public class Material
	{
		public Color color = new Color(1, 1, 1, 1);
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = new Vector2(1, 1);
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class GUIText : Component
	{
		public string text = "";
		public Vector2 pixelOffset;
	}

	public class GUITexture : Component
	{
		public Texture texture;
		public Rect pixelInset;
		internal Rect screenRect => new Rect(transform.position.x * Screen.width + pixelInset.x, transform.position.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		public bool HitTest(Vector3 point) => screenRect.Contains(point);
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		/// <summary>A blank image: the stand-in keeps no pixels.</summary>
		public Texture2D(int width, int height)
		{
		}
	}

	public class GUISkin : Object
	{
	}
}
