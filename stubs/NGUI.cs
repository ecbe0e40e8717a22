// Stand-in for the NGUI user interface library (not NGUI's code): the members the scripts call.
using UnityEngine;

public class UIPanel : MonoBehaviour { }

public static class NGUITools
{
	// The first camera whose culling mask holds the layer's bit.
	public static Camera FindCameraForLayer (int layer)
	{
		foreach (Camera c in Camera.allCameras)
			if ((c.cullingMask & (1 << layer)) != 0)
				return c;
		return null;
	}
}
