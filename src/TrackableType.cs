using UnityEngine;

/// <summary>
///	 This class allows accessing the constants of the TrackableType enum defined
///  in the QCAR SDK.
/// </summary>
public enum TrackableType
{
    /// <summary>
    /// The order must match the SDK constants, because the numeric values are cast across.
    /// </summary>
    UNKNOWN_TYPE,
    IMAGE_TARGET,
    MULTI_TARGET,
    MARKER
}
