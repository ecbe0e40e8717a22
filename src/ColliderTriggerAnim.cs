/*
 * Turns a touch on the dinosaur's tagged body colliders into an animation sequence on the assigned
 * object's AnimationManager, and logs a GA_Design event for each body part. Update casts a ray for
 * each new first touch, and check4Collision maps the name of the hit collider to a sequence key.
 */
using UnityEngine;

public class ColliderTriggerAnim : MonoBehaviour
{

	public GameObject gObj2Anim;//The gameobject to animate
	public string colliderTag;//Indicates the tag that identifies the gameobject colliders to enable animation triggering
	
	private Ray ray;
	private RaycastHit rayHit;
	private float rayDistance;
	private string animSeq2Trigger;

	private AnimationManager animMngrScript ;

	void Start ()
	{
		rayDistance = 5000f;

		if (gObj2Anim != null) {
			animMngrScript = gObj2Anim.GetComponent<AnimationManager> ();
			if (animMngrScript == null) {
				Debug.LogError ("Target game object to animated does not have the Animation Manager script attached!");
			}
		} else {
			Debug.LogError ("Game object to animate has not been assigned!");
			return;
		}
	}

	void Update ()
	{
		//Check for user input 
		if (Input.touchCount > 0) {
			// Only the first touch and only its Began phase count, so holding or dragging a finger
			// fires once.
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				ray = Camera.main.ScreenPointToRay (Input.GetTouch (0).position);
				check4Collision ();
			}
		}


	}

	void check4Collision ()
	{

		if (Physics.Raycast (ray, out rayHit, rayDistance)) {
			//Check which collider component is hit back 
			GameObject collGameObj = rayHit.transform.gameObject;

		
			if (collGameObj.tag == colliderTag) {
		
				// These names map to AnimationManager case labels, which must match exactly,
				// including "FullJunp2Idle". A tagged collider with an unlisted name keeps the
				// previous animSeq2Trigger, or null before any match, and TriggerAnimation's
				// switch sends null to its default warning.
				switch (collGameObj.name) {
				case "headCollider":
					animSeq2Trigger = "Sniff2Idle";
					GA_Design.NewEvent ("DinoControllers:DinoSniff:viaColliders", 1f);
					break;
				case "bodyLeftCollider":
					animSeq2Trigger = "LookLeft2Idle";
					GA_Design.NewEvent ("DinoControllers:DinoLookLeft:viaColliders", 1f);
					break;
				case "bodyRightCollider":
					animSeq2Trigger = "LookRight2Idle";
					GA_Design.NewEvent ("DinoControllers:DinoLookRight:viaColliders", 1f);
					break;
				case "tailCollider":
					animSeq2Trigger = "FullJunp2Idle";
					GA_Design.NewEvent ("DinoControllers:DinoJump:viaColliders", 1f);
					break;
				}
				animMngrScript.TriggerAnimation (animSeq2Trigger);
			}
		}
	}
}
