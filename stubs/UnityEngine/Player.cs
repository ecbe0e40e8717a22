// Stand-in for the Unity player (not Unity's code): holds the scene, runs its frames, calls the
// scripts' messages by name and takes the input of the next frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Player
	{
		public static readonly List<GameObject> objects = new List<GameObject> ();
		public static bool quit;
		static readonly List<(Object obj, float at)> destroys = new List<(Object, float)> ();
		static float time;

		public static void Touch (float x, float y) => Input.touch = new Touch { position = new Vector2 (x, y), phase = TouchPhase.Began };
		public static void Click (float x, float y) => GUI.click = new Vector2 (x, y);
		public static void Hold (KeyCode key) => Input.held = key;

		// Runs one frame of dt seconds; nothing runs once Application.Quit was called.
		public static void Frame (float dt)
		{
			if (quit)
				return;
			time += dt;
			Send ("Update");
			foreach (var a in Live<Animation> ())
				a.Advance (dt);
			Send ("LateUpdate");
			Send ("OnGUI");
			foreach (var d in destroys.Where (d => d.at <= time).ToList ()) {
				destroys.Remove (d);
				foreach (var o in ((GameObject)d.obj).WithDescendants ()) {
					o.destroyed = true;
					objects.Remove (o);
				}
			}
			Input.touch = null;
			Input.held = null;
			GUI.click = null;
		}

		// Calls the message on every script of an active object, as it stands at each call; scripts that
		// have not started (new, or shown since the last message) get Start first.
		public static void Send (string message)
		{
			foreach (var b in Live<MonoBehaviour> ())
				if (!b.started && Runs (b)) {
					b.started = true;
					Invoke (b, "Start");
				}
			foreach (var b in Live<MonoBehaviour> ())
				if (b.started && Runs (b))
					Invoke (b, message);
		}

		// Whether the script is still enabled on an active object, as earlier scripts may have changed that.
		static bool Runs (MonoBehaviour b) => b.enabled && b.gameObject.active;

		public static void Clear ()
		{
			objects.Clear ();
			destroys.Clear ();
			time = 0f;
			quit = false;
		}

		// The enabled components of active objects, copied so that scripts may change the scene.
		internal static List<T> Live<T> () where T : Behaviour =>
			objects.Where (o => o.active).SelectMany (o => o.GetComponents<T> ()).Where (c => c.enabled).ToList ();

		internal static void Destroy (Object obj, float t) => destroys.Add ((obj, time + t));

		internal static bool Invoke (MonoBehaviour b, string method)
		{
			var m = b.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			try {
				m?.Invoke (b, null);
			} catch (TargetInvocationException e) {
				Debug.LogError (e.InnerException);
			}
			return m != null;
		}
	}
}
