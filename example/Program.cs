using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Loads the app's scene, or the raptor demo with the argument "raptor", runs its first frame, then
/// turns each typed line into input and frames until input ends or the app quits.
/// </summary>
public static class Program
{
	public const float Step = 1f / 30f;

	const string Commands = "commands: touch X Y | click X Y | send OBJECT MESSAGE | found | lost | key NAME | pause | wait SECONDS | look";

	public static void Main (string[] args)
	{
		Load (args.Length > 0 ? args[0] : "app");
		string line;
		while (!Player.quit && (line = Console.ReadLine ()) != null)
			Run (line);
	}

	public static void Load (string scene)
	{
		Player.Clear ();
		if (scene == "raptor")
			Scenes.Raptor ();
		else
			Scenes.App ();
		Player.Frame (Step);
	}

	/// <summary>One command, then one frame; wait runs its own frames and look none.</summary>
	public static void Run (string line)
	{
		string[] w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		try {
			switch (w.FirstOrDefault ()) {
			case "touch":
				Player.Touch (Number (w[1]), Number (w[2]));
				break;
			case "click":
				Player.Click (Number (w[1]), Number (w[2]));
				break;
			case "send":
				var target = GameObject.Find (w[1]);
				if (target)
					target.SendMessage (w[2]);
				else
					Console.WriteLine (w[1] + " is not active");
				break;
			case "found":
				Scenes.marker?.OnTrackerUpdate (TrackableBehaviour.Status.TRACKED);
				break;
			case "lost":
				Scenes.marker?.OnTrackerUpdate (TrackableBehaviour.Status.NOT_FOUND);
				break;
			case "key":
				Player.Hold (Enum.Parse<KeyCode> (w[1]));
				break;
			case "pause":
				Player.Send ("OnApplicationPause");
				break;
			case "wait":
				for (int i = (int)Math.Round (Number (w[1]) / Step); i > 0; i--)
					Player.Frame (Step);
				return;
			case "look":
				Look ();
				return;
			default:
				Console.WriteLine (Commands);
				return;
			}
		} catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException) {
			Console.WriteLine (Commands);
			return;
		}
		Player.Frame (Step);
	}

	static float Number (string s) => float.Parse (s, CultureInfo.InvariantCulture);

	// The screen: each active object with where it is, what shows, what it plays and sounds.
	static void Look ()
	{
		foreach (var o in Player.objects.Where (o => o.active)) {
			string s = o.name + " " + o.transform.position;
			foreach (var r in o.GetComponents<Renderer> ())
				s += ", renderer " + (r.enabled ? "on" : "off");
			foreach (var c in o.GetComponents<Collider> ())
				s += ", collider " + (c.enabled ? "on" : "off");
			foreach (var a in o.GetComponents<Animation> ())
				s += ", plays " + (a.playingClip ?? "nothing");
			foreach (var a in o.GetComponents<AudioSource> ())
				s += ", sound " + (a.lastPlayed?.name ?? "none");
			Console.WriteLine (s);
		}
	}
}
