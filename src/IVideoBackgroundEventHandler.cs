/*
 * Callback contract notified when the video background configuration changes.
 */
using UnityEngine;

public interface IVideoBackgroundEventHandler
{
    void OnVideoBackgroundConfigChanged();
}
