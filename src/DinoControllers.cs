using UnityEngine;

/// <summary>
/// Button handlers, each starting a sequence and logging an event that ends in "viaButtons" so it
/// can be told apart from collider touches.
/// </summary>
public class DinoControllers : MonoBehaviour {

	public GameObject gameObj2Anim ;

	private AnimationManager animMgrScrit ;

	void Start ()
	{
		// On a failed lookup every button throws, because animMgrScrit is left null.
		if (gameObj2Anim != null) {
			animMgrScrit = gameObj2Anim.GetComponent<AnimationManager>();
			if (animMgrScrit == null ) {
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
		animMgrScrit.TriggerAnimation ("LookLeft2Idle");
		GA_Design.NewEvent ("DinoControllers:DinoLookLeft:viaButtons", 1f);
	}

	public void LookRight ()
	{
		animMgrScrit.TriggerAnimation ("LookRight2Idle");
		GA_Design.NewEvent ("DinoControllers:DinoLookRight:viaButtons", 1f);
	}

	/// <summary>
	/// Despite the name, this plays the full jump with the jump sound.
	/// </summary>
	public void LookJump ()
	{
		animMgrScrit.TriggerAnimation ("FullJunp2Idle");
		GA_Design.NewEvent ("DinoControllers:DinoJump:viaButtons", 1f);
	}

	public void Attack ()
	{
		animMgrScrit.TriggerAnimation ("Attack");
		GA_Design.NewEvent ("DinoControllers:DinoAttack:viaButtons", 1f);
	}

}
