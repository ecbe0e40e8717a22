using UnityEngine;

/// <summary>
/// Interface to be implemented by all classes designed to handle the initialization,
/// scan quality changed and new trackalbe source created events for a
/// user-defined target prefab.
/// <summary>
public interface IUserDefinedTargetEventHandler
{
    //-----------------------------------------------------------------------
    void OnInitialized();

    //-----------------------------------------------------------------------
    void OnFrameQualityChanged(ImageTargetBuilder.FrameQuality frameQuality);

    //-----------------------------------------------------------------------
    void OnNewTrackableSource(TrackableSource trackableSource);
}
