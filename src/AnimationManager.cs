/*
 * Plays the dinosaur's legacy Animation clips in chained pairs and fires a matching sound through
 * the SoundManager on the same GameObject. Other scripts call TriggerAnimation with a sequence
 * name, and it picks a first clip, a follow-up clip and a sound key.
 */
using UnityEngine;

public class AnimationManager : MonoBehaviour
{

	private SoundManager dinoSoundMgrScript;

	void Start ()
	{
		dinoSoundMgrScript = gameObject.GetComponent<SoundManager>() ;
	}

	void Update ()
	{
		
	}

	/// <summary>
	/// The sound is triggered even when PlayChainedSequence skips the animation because the first
	/// clip is already running. "idle" does nothing, and "Hit2Idle" plays no sound.
	/// </summary>
	public void TriggerAnimation (string animName)
	{
		switch (animName) {
		case "idle":
				break;
		case "Sniff2Idle":
			PlayChainedSequence ("Sniff", "idle");
			dinoSoundMgrScript.TriggerSound("sniff");
			break;
		case "LookLeft2Idle":
			PlayChainedSequence ("Look_left", "idle");
			dinoSoundMgrScript.TriggerSound("growl_1");
			break;
		case "LookRight2Idle":
			PlayChainedSequence ("Look_right", "idle");
			dinoSoundMgrScript.TriggerSound("growl_2");
			break;
		case "FullJunp2Idle":
			PlayChainedSequence ("Full_Jump", "idle");
			dinoSoundMgrScript.TriggerSound("jump");
			break;
		case "Hit2Idle":
			PlayChainedSequence("Hit","idle") ;
			break;
		case "Attack":
			PlayChainedSequence ("Full_Jump", "Land_on_thing");
			dinoSoundMgrScript.TriggerSound("attack");
			break;
		default:
			Debug.LogWarning ("Animation sequence could not be found! No further action will be taken!");
			break;
		}
	}

	/// <summary>
	/// Calls made while animNameFirst is playing are ignored, so repeated taps do not restart it.
	/// CrossFadeQueued starts animNameAfter once the first clip ends.
	/// </summary>
	private void PlayChainedSequence (string animNameFirst, string animNameAfter)
	{

		//Check if current animation is already playing 
		if (!animation.IsPlaying (animNameFirst)) {
			animation.CrossFade (animNameFirst);
			animation.CrossFadeQueued (animNameAfter);
		}
	}

	private void PlayAnimation (string animName)
	{

		//Check if current animation is already playing 
		if (!animation.IsPlaying (animName)) {
			animation [animName].wrapMode = WrapMode.Once ;
			animation.CrossFade (animName);
		}
	}
}
