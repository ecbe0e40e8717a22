using UnityEngine;

/// <summary>
/// Interface to be implemented by all user-defined TrackableEventHandler classes.
/// </summary>
public interface ITrackableEventHandler
{
    /// <summary>
    /// Called by the TrackableBehaviour the handler was registered with, on every status change.
    /// </summary>
    void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus,
                                 TrackableBehaviour.Status newStatus);
}
