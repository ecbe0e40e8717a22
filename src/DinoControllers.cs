/*
 * Exposes button handlers that forward fixed sequence names to the AnimationManager on
 * gameObj2Anim. Each handler also logs a GA_Design event tagged viaButtons, matching the
 * viaColliders events from touch input.
 */
using UnityEngine;

public class DinoControllers : MonoBehaviour {

	public GameObject gameObj2Anim ;

	private AnimationManager animMgrScript ;

	void Start ()
	{
		// On a failed lookup every button throws, because animMgrScript is left null.
		if (gameObj2Anim != null) {
			animMgrScript = gameObj2Anim.GetComponent<AnimationManager>();
			if (animMgrScript == null ) {
				Debug.LogError("Animation manager script was not found in the target game object to animate1");
				return ;
			}
		} else {
			Debug.LogError("Game object to animate has not been assigned!");
			return ;
		}
	}
	
	public void LookLeft ()
	{
		animMgrScript.TriggerAnimation ("LookLeft2Idle");
		GA_Design.NewEvent ("DinoControllers:DinoLookLeft:viaButtons", 1f);
	}

	public void LookRight ()
	{
		animMgrScript.TriggerAnimation ("LookRight2Idle");
		GA_Design.NewEvent ("DinoControllers:DinoLookRight:viaButtons", 1f);
	}

	/// <summary>
	/// The key must stay spelled "FullJunp2Idle" to match AnimationManager's case label.
	/// </summary>
	public void LookJump ()
	{
		animMgrScript.TriggerAnimation ("FullJunp2Idle");
		GA_Design.NewEvent ("DinoControllers:DinoJump:viaButtons", 1f);
	}

	/// <summary>
	/// Attack chains the jump clip into Land_on_thing rather than returning to idle.
	/// </summary>
	public void Attack ()
	{
		animMgrScript.TriggerAnimation ("Attack");
		GA_Design.NewEvent ("DinoControllers:DinoAttack:viaButtons", 1f);
	}

}
