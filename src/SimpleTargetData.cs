using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
//  Data structure for retrieving tracking data for simple (i.e. not image) targets 
/// </summary>
[StructLayout (LayoutKind.Sequential,Pack=1)]
public struct SimpleTargetData
{
    /// <summary>
    /// Packed layout must match the native structure for simple targets.
    /// </summary>
    public int id;
};
