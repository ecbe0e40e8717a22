/*
 * A trackable marker that exposes its size and its numeric marker ID.
 */
using UnityEngine;

public interface Marker : Trackable
{
    float GetSize();
    int MarkerID { get; }
}
