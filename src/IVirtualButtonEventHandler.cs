/*
 * Callback contract that receives the VirtualButtonBehaviour for each press and each release.
 */
using UnityEngine;

public interface IVirtualButtonEventHandler
{
    void OnButtonPressed(VirtualButtonBehaviour vb);
    void OnButtonReleased(VirtualButtonBehaviour vb);
}
