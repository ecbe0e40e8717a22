using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
///   This structure is equivalent to QCAR::ImageTarget::Type
///   Defines the different types of image targets.
/// </summary>
public enum ImageTargetType
{
    /// <summary>
    /// The order must match the native enum, since values are passed across as ints.
    /// </summary>
    PREDEFINED,
    USER_DEFINED,
    CLOUD_RECO
};


/// <summary>
/// Sizes are in scene units; virtual buttons are looked up by name within this target.
/// </summary>
public interface ImageTarget : Trackable
{
    ImageTargetType ImageTargetType { get; }
    Vector2 GetSize();
    void SetSize(Vector2 size);

    VirtualButton CreateVirtualButton(string name,
                                      VirtualButton.RectangleData area);
    VirtualButton GetVirtualButtonByName(string name);
    IEnumerable<VirtualButton> GetVirtualButtons();

    bool DestroyVirtualButton(VirtualButton vb);
}
