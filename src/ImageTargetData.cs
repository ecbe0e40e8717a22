using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
//  Data structure for retrieving tracking data for image targets 
/// </summary>
[StructLayout (LayoutKind.Sequential,Pack=1)]
public struct ImageTargetData
{
    /// <summary>
    /// Field order and packing of 1 must match the native struct byte for byte.
    /// </summary>
    public int id;

    /// <summary>
    /// Native data sends size as two floats inline, not as a reference.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
    public Vector2 size;
};
