/*
 * Builds a scene in code by creating game objects with Make, adding the components the scripts
 * need and setting their public fields; App builds the AR scene and Raptor the demo, and
 * Program.Load clears the player before calling either. Objects made under a parent take its
 * layer, so the UI objects on layer 8 are seen only by UICamera, while ARCamera's mask leaves that
 * layer out. The static marker is the one piece of state kept afterwards, so that the found and
 * lost commands can reach the image target's tracker.
 */
using UnityEngine;

/// <summary>
/// What the scene files do in Unity: creates the objects of a scene and wires the scripts' fields.
/// Placeholder art: clips last 1 s ("idle" loops) and sounds are names only.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Cameras select layers by bit, so this layer is the mask value 1 &lt;&lt; 8 = 256.
	/// </summary>
	const int UILayer = 8;

	// The clips that Play_animations_Raptor names, which the dinosaur's sequences use as well.
	static readonly string[] RaptorClips = { "idle", "Creep", "Walk", "Run", "Full_Jump", "Jump Pose1", "Jump Pose2",
		"Jump Pose3", "Jump Pose4", "Land_on_thing", "Landed_eat", "Jump_off_thing", "Look_right", "Look_left", "Sniff", "Hit", "Death" };

	/// <summary>The marker's tracker side, which the commands found and lost drive; null in the raptor demo.</summary>
	public static TrackableBehaviour marker;

	public static void App ()
	{
		// The MainCamera tag lets Camera.main find this camera, and its mask ~(1 << 8) covers
		// every layer except the UI one.
		var arCamera = Make ("ARCamera", null, 0, 0, 0);
		arCamera.tag = "MainCamera";
		arCamera.AddComponent<Camera> ().cullingMask = ~(1 << UILayer);

		var imageTarget = Make ("ImageTarget", null, 400, 240, 100);
		marker = imageTarget.AddComponent<TrackableBehaviour> ();
		marker.TrackableName = "dinoAR_marker";
		imageTarget.AddComponent<CustomTrackableEventHandler> ();

		// Dino and Ground are children of ImageTarget, so GetComponentsInChildren on the target
		// reaches their renderers, colliders and terrain.
		var dino = Make ("Dino", imageTarget, 400, 240, 100);
		dino.AddComponent<Renderer> ();
		Animate (dino);
		dino.AddComponent<AnimationManager> ();
		var sounds = dino.AddComponent<SoundManager> ();
		sounds.dinoClips = new[] { Sound ("growl_1"), Sound ("growl_2"), Sound ("jump"), Sound ("attack"), Sound ("sniff") };
		sounds.ambientSoundClip = Sound ("ambient");
		// The four colliders are children of Dino, tagged DinoCollider, each an 80-unit cube at z
		// 100; headCollider is kept so the hint can be given it as reference.
		var head = Collider ("headCollider", dino, 600, 300);
		Collider ("bodyLeftCollider", dino, 330, 240);
		Collider ("bodyRightCollider", dino, 470, 240);
		Collider ("tailCollider", dino, 180, 240);

		var ground = Make ("Ground", imageTarget, 400, 40, 150);
		ground.AddComponent<Terrain> ();
		ground.AddComponent<BoxCollider> ().size = new Vector3 (800, 80, 10);

		// The trigger gets the dino and the tag that the four dino colliders carry.
		var trigger = arCamera.AddComponent<ColliderTriggerAnim> ();
		trigger.gObj2Anim = dino;
		trigger.colliderTag = "DinoCollider";

		// With this position, screen pixel (x, y) maps to world (x - 400, y - 240) for this
		// camera, which sees only layer 8.
		var uiCamera = Make ("UICamera", null, -400, -240, -10);
		uiCamera.AddComponent<Camera> ().cullingMask = 1 << UILayer;

		var ui = imageTarget.AddComponent<UIManager> ();
		ui.hudPanel = Panel ("HUDPanel");
		ui.hudPanel.gameObject.AddComponent<DinoControllers> ().gameObj2Anim = dino;
		ui.dinoInfoPanel = Panel ("DinoInfoPanel");
		Make ("InfoButton", ui.hudPanel.gameObject, 0, 0, 0).AddComponent<ShowPanel> ().panelsToToggle = new[] { ui.dinoInfoPanel };
		ui.instrucPanel = Panel ("InstructionsPanel");
		Make ("CloseButton", ui.instrucPanel.gameObject, 0, 0, 0).AddComponent<ShowPanel> ().panelsToToggle = new[] { ui.instrucPanel };
		ui.trackablePanel = Panel ("TrackableLostPanel");
		Make ("MarkerButton", ui.trackablePanel.gameObject, 0, 0, 0).AddComponent<ButtonsEventHandler> ();

		// HeadHint has no parent, so its layer is set here to put it under UICamera.
		var hint = Make ("HeadHint", null, 0, 0, 0);
		hint.layer = UILayer;
		hint.AddComponent<DinoHintsManager> ().referenceGO = head;

		Make ("App", null, 0, 0, 0).AddComponent<AppEventsHandler> ();
	}

	public static void Raptor ()
	{
		// Reset so that found and lost do nothing in the demo, as Program calls the marker through
		// ?.
		marker = null;
		var raptor = Make ("Raptor", null, 0, 0, 0);
		raptor.AddComponent<Renderer> ();
		Animate (raptor);
		raptor.AddComponent<Play_animations_Raptor> ();
	}

	// A child takes its parent's layer.
	static GameObject Make (string name, GameObject parent, float x, float y, float z)
	{
		var o = new GameObject (name);
		o.transform.position = new Vector3 (x, y, z);
		// The layer is copied only at creation; a later change to the parent's layer does not
		// reach the child.
		if (parent != null) {
			o.transform.parent = parent.transform;
			o.layer = parent.layer;
		}
		return o;
	}

	/// <summary>
	/// Panels are top-level objects on the UI layer; buttons made under them take that layer too.
	/// </summary>
	static UIPanel Panel (string name)
	{
		var o = Make (name, null, 0, 0, 0);
		o.layer = UILayer;
		return o.AddComponent<UIPanel> ();
	}

	static GameObject Collider (string name, GameObject dino, float x, float y)
	{
		var o = Make (name, dino, x, y, 100);
		o.tag = "DinoCollider";
		o.AddComponent<BoxCollider> ().size = new Vector3 (80, 80, 80);
		return o;
	}

	/// <summary>
	/// Adds every raptor clip, each 1 s long with only idle looping, and starts idle so that the
	/// first frame already shows it.
	/// </summary>
	static void Animate (GameObject o)
	{
		var animation = o.AddComponent<Animation> ();
		foreach (string clip in RaptorClips)
			animation.AddClip (new AnimationClip { name = clip, length = 1f, wrapMode = clip == "idle" ? WrapMode.Loop : WrapMode.Default }, clip);
		animation.CrossFade ("idle");
	}

	static AudioClip Sound (string name) => new AudioClip { name = name };
}
