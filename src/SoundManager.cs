using UnityEngine;

/// <summary>
/// Adds two audio sources at start: one looping ambient track and one for one-shot dinosaur
/// effects.
/// </summary>
public class SoundManager : MonoBehaviour {

	/// <summary>
	/// Order matters: TriggerSound reads indices 0 to 4, so fewer than five clips means an index
	/// error for the missing ones.
	/// </summary>
	public AudioClip[] dinoClips ;//Dinosaur effects clips [growl_1,growl_2,jump,attack,sniff].
	public AudioClip ambientSoundClip ;//Ambience music or sound clip

	//Declare a new Audio Source component
	private AudioSource dinoAudioSrc ;//This audio source component will play sound-clips for the dino
	private AudioSource ambientAudioSrc ;//This audio source component will play ambient audio

	// Use this for initialization
	void Start ()
	{
		// An empty array only logs; playback later throws on the first sound.
		if(dinoClips.Length <= 0)
		{
			Debug.LogError("No clips have been attached to the clips array");
		}
		
		//Add two audio sources and setup default settings
		ambientAudioSrc = gameObject.AddComponent<AudioSource>();
		// Two sources let an effect play without stopping the ambient loop.
		dinoAudioSrc = gameObject.AddComponent<AudioSource>();

		dinoAudioSrc.playOnAwake = false ;
		dinoAudioSrc.volume = 0.75f ;

		if(ambientSoundClip != null)
		{

			//Update the ambient audio source and configure priority
			ambientAudioSrc.clip = ambientSoundClip ;
			// A larger priority number is lower importance, so on a busy device the ambient loop
			// is cut before the effects.
			ambientAudioSrc.priority = 200;
			ambientAudioSrc.volume = 0.15f ;
			ambientAudioSrc.loop = true ;
			ambientAudioSrc.playOnAwake = false ;

			ambientAudioSrc.Play();
		}else{
			Debug.LogWarning("The ambient sound clip was not assigned!");
		}


	}


	public void TriggerSound (string soundClipName)
	{
		// Setting a new clip and calling Play cuts off any effect still playing, so only one
		// effect sounds at a time.
		switch (soundClipName) {
			case "growl_1" :
				dinoAudioSrc.clip = dinoClips [0] ;//grawl_1
				dinoAudioSrc.Play();
				break;
			case "growl_2" :
				dinoAudioSrc.clip = dinoClips [1] ;//grawl_2
				dinoAudioSrc.Play();
				break;
			case "jump" :
				dinoAudioSrc.clip = dinoClips [2] ;//jump
				dinoAudioSrc.Play();
				break;
			case "attack" :
				dinoAudioSrc.clip = dinoClips [3] ;//attack
				dinoAudioSrc.Play();
				break;
			case "sniff" :
				dinoAudioSrc.clip = dinoClips [4] ;//sniff
				dinoAudioSrc.Play();
				break;
			default:
				Debug.LogWarning("Dino Sound clip not recognized!");
				break;
		}
	}
}
