using UnityEngine ;

/// <summary>
/// Keeps a UI hint over a world object by mapping its position from the world camera to the UI
/// camera, and removes the hint after 30 seconds.
/// </summary>
public class DinoHintsManager : MonoBehaviour
{
	public GameObject referenceGO ;//This is the reference game object that this hint text has to overlay 
	private Vector3 anchorPos ;
	
	public Camera worldCamera ;
	public Camera uiCamera ;
	
	// Use this for initialization
	void Start ()
	{
		if (referenceGO == null) {
			Debug.LogError("Reference object was not assigned!");
			return ;
		}

		worldCamera = NGUITools.FindCameraForLayer (referenceGO.layer);
		uiCamera = NGUITools.FindCameraForLayer (gameObject.layer);

		// The hint destroys itself 30 seconds after start, whether or not it has been seen.
		Destroy(gameObject,30.0f);

	}
	
	/// <summary>
	/// Runs in LateUpdate so the hint follows the object's position after that frame's movement.
	/// </summary>
	public void LateUpdate ()
	{
		anchorPos = worldCamera.WorldToViewportPoint (referenceGO.transform.position);
		anchorPos = uiCamera.ViewportToWorldPoint (anchorPos);
		// Setting z to 0 keeps the hint on the UI plane instead of at the world depth.
		anchorPos.z = 0.0f ;
		
		transform.position = anchorPos ;
	}


}
