/*
 * Drives the example through Program.Load and Program.Run, where each command is followed by a
 * frame, and checks the scene's objects and the lines the scripts print. Each test builds a fresh
 * scene with Load, which clears the player first. The constructor points Console at a new
 * StringWriter for each test instance, so output searches see only that test's lines.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine keeps one scene, so no two tests may run at once.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// One test a job of the app, each through the example's scenes and commands as a run joins them;
/// output is read from the captured console, state from the scene's objects.
/// </summary>
public class JobTests
{
	readonly StringWriter output = new StringWriter ();

	public JobTests ()
	{
		Console.SetOut (output);
	}

	static void Run (params string[] commands)
	{
		foreach (string c in commands)
			Program.Run (c);
	}

	/// <summary>
	/// Find skips inactive objects, so this throws NullReferenceException when the named object is
	/// inactive.
	/// </summary>
	static Animation Anim (string name) => GameObject.Find (name).GetComponent<Animation> ();

	/// <summary>
	/// True only while the object is still in the scene and active, since destroyed objects leave
	/// Player.objects and Find skips inactive ones.
	/// </summary>
	static bool Active (string name) => GameObject.Find (name) != null;

	[Fact]
	public void RaptorButtonPlaysItsClipAndAClickBetweenButtonsDoesNothing ()
	{
		Program.Load ("raptor");
		// The test expects (90, 135), counted from the top left, to hit the Run button and (90,
		// 147) to fall between buttons, so the second click leaves Run playing.
		Run ("click 90 135");
		Assert.True (Anim ("Raptor").IsPlaying ("Run"));
		Run ("click 90 147");
		Assert.True (Anim ("Raptor").IsPlaying ("Run"));
	}

	[Fact]
	public void TrackingShowsAndHidesTheDinosaur ()
	{
		Program.Load ("app");
		var target = GameObject.Find ("ImageTarget").GetComponent<CustomTrackableEventHandler> ();
		// found and lost each change the marker's status, so each reaches the registered handlers
		// as a change; the checks run after that command's frame.
		Run ("found");
		Assert.All (target.GetComponentsInChildren<Renderer> (), r => Assert.True (r.enabled));
		Assert.All (target.GetComponentsInChildren<Collider> (), c => Assert.True (c.enabled));
		Assert.True (target.GetComponentsInChildren<Terrain> ()[0].enabled);
		Assert.Contains ("Trackable dinoAR_marker found", output.ToString ());
		Run ("lost");
		Assert.All (target.GetComponentsInChildren<Renderer> (), r => Assert.False (r.enabled));
		Assert.All (target.GetComponentsInChildren<Collider> (), c => Assert.False (c.enabled));
		Assert.False (target.GetComponentsInChildren<Terrain> ()[0].enabled);
		// EndsWith makes sure that the lost line was the last thing printed.
		Assert.EndsWith ("Trackable dinoAR_marker lost" + Environment.NewLine, output.ToString ());
	}

	[Fact]
	public void PanelsFollowInstructionsAndTracking ()
	{
		Program.Load ("app");
		// The order is instructions, trackable lost, HUD, info; right after Load only the
		// instructions panel is active.
		Assert.Equal (new[] { true, false, false, false }, Panels ());
		Run ("send CloseButton OnClick");
		Assert.Equal (new[] { false, true, false, false }, Panels ());
		Run ("found", "send InfoButton OnClick");
		Assert.Equal (new[] { false, false, true, true }, Panels ());
		Run ("lost");
		Assert.Equal (new[] { false, true, false, false }, Panels ());
	}

	static bool[] Panels () => new[] { Active ("InstructionsPanel"), Active ("TrackableLostPanel"), Active ("HUDPanel"), Active ("DinoInfoPanel") };

	[Fact]
	public void TouchOnATaggedColliderPlaysItsSequenceAndOthersDoNothing ()
	{
		Program.Load ("app");
		// Seen from ARCamera at the origin, screen (600, 300) gives a ray from (600, 300, 0) along
		// +z, which enters headCollider's box at distance 60.
		Run ("found", "touch 600 300");
		Assert.True (Anim ("Dino").IsPlaying ("Sniff"));
		Assert.Contains ("Dino plays sound sniff", output.ToString ());
		Assert.Contains ("GA event DinoControllers:DinoSniff:viaColliders 1", output.ToString ());
		// Clips last 1 s, and 1.1 s rounds to 33 frames of 1/30 s, which takes the dino past
		// Sniff.
		Run ("wait 1.1");
		Assert.True (Anim ("Dino").IsPlaying ("idle"));

		string before = output.ToString ();
		// (400, 40) hits only the untagged Ground box, which spans x 0 to 800 and y 0 to 80; (50,
		// 450) hits no collider; after lost the head collider is disabled, so Raycast skips it.
		Run ("touch 400 40", "touch 50 450", "lost", "touch 600 300");
		Assert.True (Anim ("Dino").IsPlaying ("idle"));
		Assert.DoesNotContain ("GA event", output.ToString ().Substring (before.Length));
	}

	[Fact]
	public void ButtonsPlayTheirSequenceOnceWhileItsFirstClipPlays ()
	{
		Program.Load ("app");
		Run ("send CloseButton OnClick", "found", "send HUDPanel Attack");
		Assert.True (Anim ("Dino").IsPlaying ("Full_Jump"));
		Assert.Contains ("Dino plays sound attack", output.ToString ());
		Assert.Contains ("GA event DinoControllers:DinoAttack:viaButtons 1", output.ToString ());
		Run ("wait 1.1");
		Assert.True (Anim ("Dino").IsPlaying ("Land_on_thing"));

		// The second LookLeft comes while the first clip is still playing, and the test expects it
		// to be ignored, so 0.5 s later idle is back.
		Run ("send HUDPanel LookLeft", "wait 0.5", "send HUDPanel LookLeft", "wait 0.5");
		Assert.True (Anim ("Dino").IsPlaying ("idle"));
	}

	[Fact]
	public void AmbientSoundLoopsFromTheStart ()
	{
		Program.Load ("app");
		var ambient = GameObject.Find ("Dino").GetComponents<AudioSource> ()[0];
		// Components keep the order they were added in; the first AudioSource is taken as the
		// ambient one, which Load's first frame has already played.
		Assert.Equal ("ambient", ambient.lastPlayed.name);
		Assert.True (ambient.loop);
	}

	[Fact]
	public void InfoButtonTogglesTheInfoPanel ()
	{
		Program.Load ("app");
		Run ("send CloseButton OnClick", "found", "send InfoButton OnClick");
		Assert.True (Active ("DinoInfoPanel"));
		Assert.Contains ("GA event UI:ShowPanel:DinoInfoPanel 1", output.ToString ());
		Run ("send InfoButton OnClick");
		Assert.False (Active ("DinoInfoPanel"));
		Assert.Contains ("GA event UI:HidePanel:DinoInfoPanel 1", output.ToString ());
	}

	[Fact]
	public void HintSitsOverTheHeadThenGoesAfter30Seconds ()
	{
		Program.Load ("app");
		// headCollider (600, 300, 100) seen from ARCamera at the origin, shown by UICamera at (-400, -240, -10).
		Assert.Equal ("(200.0, 60.0, 0.0)", GameObject.Find ("HeadHint").transform.position.ToString ());
		// 29 s is 870 frames; the hint must still be active then and gone by 31 s, since a Destroy
		// takes effect at the end of the first frame that reaches its time.
		Run ("wait 29");
		Assert.True (Active ("HeadHint"));
		Run ("wait 2");
		Assert.False (Active ("HeadHint"));
	}

	[Fact]
	public void PauseIsLoggedAndEscapeQuits ()
	{
		Program.Load ("app");
		Run ("pause");
		Assert.Contains ("GA event Events:ApplicationPause 1", output.ToString ());
		Assert.False (Player.quit);
		Run ("key Escape");
		// The exit event must be printed right before Application.Quit, with nothing in between.
		Assert.Contains ("GA event Events:ApplicationExit 1" + Environment.NewLine + "Application.Quit", output.ToString ());
		Assert.True (Player.quit);
	}

	[Fact]
	public void MarkerButtonLogsAndOpensThePdf ()
	{
		Program.Load ("app");
		Run ("send CloseButton OnClick", "send MarkerButton OpenURL_Marker");
		Assert.Contains ("GA event UI:MarkerButton 1" + Environment.NewLine + "OpenURL http://downloads.example/mobile_apps/dinoAR_marker.pdf", output.ToString ());
	}

	[Fact]
	public void UnknownSequenceOrSoundOnlyWarns ()
	{
		Program.Load ("app");
		var dino = GameObject.Find ("Dino");
		// These are called directly and no frame runs, so only the warnings and the idle clip
		// started by Animate can be seen.
		dino.GetComponent<AnimationManager> ().TriggerAnimation ("Roar");
		dino.GetComponent<SoundManager> ().TriggerSound ("roar");
		Assert.True (Anim ("Dino").IsPlaying ("idle"));
		Assert.Contains ("Warning: Animation sequence could not be found!", output.ToString ());
		Assert.Contains ("Warning: Dino Sound clip not recognized!", output.ToString ());
	}
}
