// Stand-in for the Unity engine (not Unity's code): the members the scripts call, doing their work in
// a plain scene of game objects that Player.cs runs frame by frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// False once destroyed, as well as for null.
		public static implicit operator bool (Object o) => o != null && !o.destroyed;

		public static void Destroy (Object obj, float t = 0f) => Player.Destroy (obj, t);
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		public bool active = true;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Player.objects.Add (this);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			// Unlike Unity's AddComponent, this calls neither Awake nor OnEnable; Player.Send only
			// runs Start before a script's first message.
			var c = new T { gameObject = this };
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : Component => GetComponents<T> ().FirstOrDefault ();

		public T[] GetComponents<T> () where T : Component => components.OfType<T> ().ToArray ();

		public void SetActiveRecursively (bool state)
		{
			foreach (var o in WithDescendants ())
				o.active = state;
		}

		// This object and every object under it, in scene order.
		internal List<GameObject> WithDescendants () => Player.objects.Where (o => o.transform.IsChildOf (transform)).ToList ();

		public void SendMessage (string methodName)
		{
			bool received = false;
			foreach (var b in GetComponents<MonoBehaviour> ())
				received |= Player.Invoke (b, methodName);
			if (!received)
				Debug.LogError ("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find (string name) => Player.objects.FirstOrDefault (o => o.active && o.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Animation animation => gameObject.GetComponent<Animation> ();

		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();

		// This object's components and those of all its descendants.
		public T[] GetComponentsInChildren<T> () where T : Component =>
			gameObject.WithDescendants ().SelectMany (o => o.GetComponents<T> ()).ToArray ();
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Transform parent;

		internal bool IsChildOf (Transform t) => this == t || parent != null && parent.IsChildOf (t);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Renderer : Behaviour { }
	public class Terrain : Behaviour { }

	public class Collider : Behaviour
	{
		// Distance along the ray to where it enters the collider, or null when it misses.
		internal virtual float? Hit (Ray ray) => null;
	}

	public class BoxCollider : Collider
	{
		public Vector3 size;

		/// <summary>
		/// The box stays axis-aligned at the object's position, with no rotation or scale, unlike
		/// Unity's; near starts at 0, so a ray that starts inside hits at distance 0, where Unity's
		/// Raycast misses it. Example: a ray from (600, 300, 0) along +z meets headCollider's box,
		/// which spans z 60 to 140, at distance 60.
		/// </summary>
		internal override float? Hit (Ray ray)
		{
			float near = 0f, far = float.MaxValue;
			for (int i = 0; i < 3; i++) {
				float o = ray.origin[i], d = ray.direction[i];
				float lo = transform.position[i] - size[i] / 2, hi = transform.position[i] + size[i] / 2;
				if (d == 0f) {
					if (o < lo || o > hi)
						return null;
					continue;
				}
				float t1 = (lo - o) / d, t2 = (hi - o) / d;
				near = Math.Max (near, Math.Min (t1, t2));
				far = Math.Min (far, Math.Max (t1, t2));
			}
			return near <= far ? near : null;
		}
	}

	public enum WrapMode { Default, Once, Loop }

	public class AnimationClip : Object
	{
		public float length;
		public WrapMode wrapMode;
	}

	public class AnimationState
	{
		public string name;
		public float length, time;
		public WrapMode wrapMode;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();
		readonly Queue<AnimationState> queue = new Queue<AnimationState> ();
		AnimationState playing;

		public string playingClip => playing?.name;

		public AnimationState this[string name] => states.GetValueOrDefault (name);

		public void AddClip (AnimationClip clip, string newName) =>
			states[newName] = new AnimationState { name = newName, length = clip.length, wrapMode = clip.wrapMode };

		public bool IsPlaying (string name) => playing?.name == name;

		/// <summary>
		/// Switches at once with no blend, unlike Unity's fade over time.
		/// </summary>
		public void CrossFade (string name)
		{
			if (!states.ContainsKey (name)) {
				Debug.LogWarning ("The animation state " + name + " could not be played because it couldn't be found!");
				return;
			}
			queue.Clear ();
			playing = states[name];
			playing.time = 0f;
		}

		public void CrossFadeQueued (string name)
		{
			if (states.ContainsKey (name))
				queue.Enqueue (states[name]);
		}

		// A clip plays for its length: a looping one starts over, any other ends and hands on to the queue.
		internal void Advance (float dt)
		{
			if (playing == null)
				return;
			playing.time += dt;
			while (playing != null && playing.time >= playing.length) {
				float rest = playing.time - playing.length;
				if (playing.wrapMode == WrapMode.Loop) {
					playing.time = rest % playing.length;
					break;
				}
				playing = queue.Count > 0 ? queue.Dequeue () : null;
				if (playing != null)
					playing.time = rest;
			}
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop, playOnAwake = true;
		public float volume = 1f;
		public int priority = 128;

		public AudioClip lastPlayed { get; private set; }

		/// <summary>
		/// Only records the clip and prints a line; nothing is heard.
		/// </summary>
		public void Play ()
		{
			lastPlayed = clip;
			Console.WriteLine (gameObject.name + " plays sound " + clip?.name + (loop ? " (loop)" : ""));
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y) { this.x = x; this.y = y; }

		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y, 0f);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public float this[int i] => i == 0 ? x : i == 1 ? y : z;

		public override string ToString () => string.Format (CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

		public bool Contains (Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray (Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		// The nearest enabled collider of an active object that the ray meets within maxDistance.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default;
			float best = maxDistance;
			foreach (var c in Player.Live<Collider> ()) {
				float? d = c.Hit (ray);
				if (d <= best) {
					best = d.Value;
					hitInfo = new RaycastHit { transform = c.transform };
				}
			}
			return hitInfo.transform != null;
		}
	}

	// Orthographic, looking along +z, on an 800x480 screen whose pixel (x, y) lies at the camera's
	// position plus (x, y).
	public class Camera : Behaviour
	{
		const float Width = 800f, Height = 480f;

		public int cullingMask = -1;

		public static Camera main => Player.Live<Camera> ().FirstOrDefault (c => c.gameObject.tag == "MainCamera");
		public static Camera[] allCameras => Player.Live<Camera> ().ToArray ();

		public Ray ScreenPointToRay (Vector3 p)
		{
			var c = transform.position;
			return new Ray (new Vector3 (c.x + p.x, c.y + p.y, c.z), new Vector3 (0f, 0f, 1f));
		}

		public Vector3 WorldToViewportPoint (Vector3 p)
		{
			var c = transform.position;
			return new Vector3 ((p.x - c.x) / Width, (p.y - c.y) / Height, p.z - c.z);
		}

		public Vector3 ViewportToWorldPoint (Vector3 p)
		{
			var c = transform.position;
			return new Vector3 (c.x + p.x * Width, c.y + p.y * Height, c.z + p.z);
		}
	}

	/// <summary>
	/// Button draws nothing, unlike Unity's; it is true only in the frame after a click command
	/// whose point lies inside the rect.
	/// </summary>
	public static class GUI
	{
		internal static Vector2? click;

		// GUI points count from the top left of the screen.
		public static bool Button (Rect position, string text) => click is Vector2 c && position.Contains (c);
	}

	public enum TouchPhase { Began }

	public enum KeyCode { Escape }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		internal static Touch? touch;
		internal static KeyCode? held;

		public static int touchCount => touch.HasValue ? 1 : 0;

		/// <summary>
		/// The index is ignored, unlike Unity, which checks it; with no touch this throws from the
		/// empty Nullable.
		/// </summary>
		public static Touch GetTouch (int index) => touch.Value;

		public static bool GetKey (KeyCode key) => key == held;
	}

	public static class Debug
	{
		public static void Log (object message) => Console.WriteLine (message);
		public static void LogWarning (object message) => Console.WriteLine ("Warning: " + message);
		public static void LogError (object message) => Console.WriteLine ("Error: " + message);
	}

	public static class Application
	{
		// No browser here: the URL is printed, never fetched.
		public static void OpenURL (string url) => Console.WriteLine ("OpenURL " + url);

		public static void Quit ()
		{
			Console.WriteLine ("Application.Quit");
			Player.quit = true;
		}
	}
}
