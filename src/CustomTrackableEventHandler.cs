/*
 * Shows or hides everything under this object as its tracked target is found or lost, and records
 * the result in trackableStatus for other scripts such as UIManager to poll. Start registers with
 * the TrackableBehaviour on the same object and then runs the lost path, so content stays hidden
 * until the first detection. OnTrackableStateChanged routes DETECTED and TRACKED to the found path
 * and every other status to the lost path.
 */
using UnityEngine;

/// <summary>
/// A custom handler that implements the ITrackableEventHandler interface.
/// </summary>
public class CustomTrackableEventHandler : MonoBehaviour,
                                           ITrackableEventHandler
{
    #region PRIVATE_MEMBER_VARIABLES
 
    private bool _trackableStatus ;
    private TrackableBehaviour mTrackableBehaviour;

    #endregion // PRIVATE_MEMBER_VARIABLES

 
 
    #region UNTIY_MONOBEHAVIOUR_METHODS
    
    void Start()
    {
        mTrackableBehaviour = GetComponent<TrackableBehaviour>();
        if (mTrackableBehaviour)
        {
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }

        // This needs a TrackableBehaviour on this object, because both paths log
        // mTrackableBehaviour.TrackableName and a missing one throws here.
        OnTrackingLost();
    }

    #endregion // UNTIY_MONOBEHAVIOUR_METHODS



    #region PUBLIC_METHODS

    /// <summary>
    /// Implementation of the ITrackableEventHandler function called when the
    /// tracking state changes.
    /// </summary>
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED)
        {
            OnTrackingFound();
        }
        else
        {
            OnTrackingLost();
        }
    }


	#endregion
	
	//Helper class boolean property definitions

		//Trackable status definition
		public bool trackableStatus 
		{
			get {return _trackableStatus ;}
			set {_trackableStatus = value ;}
		}

    #region PRIVATE_METHODS


    /// <summary>
    /// GetComponentsInChildren includes this object itself but skips inactive children. Disabling
    /// colliders here and in OnTrackingLost also stops ColliderTriggerAnim raycasts from hitting
    /// the dinosaur while the target is lost.
    /// </summary>
    private void OnTrackingFound()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>();
        Collider[] colliderComponents = GetComponentsInChildren<Collider>();
 		Terrain[] TerrainComponents = GetComponentsInChildren<Terrain>();

        // Enable rendering:
		trackableStatus = true ;
        foreach (Renderer component in rendererComponents)
            component.enabled = true;


        // Enable colliders:
        foreach (Collider component in colliderComponents)
            component.enabled = true;


		 // Enable Terrain:
        foreach (Terrain component in TerrainComponents)
            component.enabled = true;



        Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");
    }


    /// <summary>
    /// Mirrors OnTrackingFound: it clears trackableStatus first, then disables the same three kinds
    /// of component.
    /// </summary>
    private void OnTrackingLost()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>();
        Collider[] colliderComponents = GetComponentsInChildren<Collider>();
		Terrain[] TerrainComponents = GetComponentsInChildren<Terrain>();

		//set to false the trackable status
		trackableStatus = false;

        // Disable rendering:
        foreach (Renderer component in rendererComponents)
            component.enabled = false;

        // Disable colliders:
        foreach (Collider component in colliderComponents)
            component.enabled = false;

		// Disable Terrain:
        foreach (Terrain component in TerrainComponents)
            component.enabled = false;


        Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
    }

    #endregion // PRIVATE_METHODS
}
