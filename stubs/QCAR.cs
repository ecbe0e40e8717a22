// Stand-in for the Vuforia (QCAR) AR SDK (not its code): a TrackableBehaviour that the tracker side
// drives through OnTrackerUpdate, and empty declarations of the SDK types the interfaces name.
using System.Collections.Generic;
using UnityEngine;

public class TrackableBehaviour : MonoBehaviour
{
	public enum Status { NOT_FOUND, DETECTED, TRACKED }

	public string TrackableName;
	Status status = Status.NOT_FOUND;
	readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler> ();

	public void RegisterTrackableEventHandler (ITrackableEventHandler handler) => handlers.Add (handler);

	// The tracker's side: a change of status reaches every registered handler.
	public void OnTrackerUpdate (Status newStatus)
	{
		Status previous = status;
		status = newStatus;
		if (previous != newStatus)
			foreach (ITrackableEventHandler h in handlers.ToArray ())
				h.OnTrackableStateChanged (previous, newStatus);
	}
}

public class ImageTargetBuilder { public enum FrameQuality { } }
public class TrackableSource { }
public class VirtualButton { public struct RectangleData { } }
public class VirtualButtonBehaviour : MonoBehaviour { }
public interface MultiTarget : Trackable { }
public interface IEditorTrackableBehaviour { }
