using UnityEngine;

/// <summary>
/// Interface to be implemented by all classes designed to handle
/// tracker events.
/// <summary>
public interface ITrackerEventHandler
{
    //-----------------------------------------------------------------------
    void OnInitialized();

    //-----------------------------------------------------------------------
    void OnTrackablesUpdated();
}
