/*
 * Extends the editor trackable contract with a marker ID, its setter and initialisation from a
 * Marker.
 */
using UnityEngine;

public interface IEditorMarkerBehaviour : IEditorTrackableBehaviour
{
    int MarkerID { get; }
    bool SetMarkerID(int markerID);
    void InitializeMarker(Marker marker);
}
