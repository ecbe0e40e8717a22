/*
 * Logs a GA_Design UI event and opens the marker PDF with Application.OpenURL.
 */
using UnityEngine;

public class ButtonsEventHandler : MonoBehaviour
{

	public void OpenURL_Marker ()
	{
		GA_Design.NewEvent ("UI:MarkerButton", 1f);
		Application.OpenURL ("http://downloads.example/mobile_apps/dinoAR_marker.pdf");
	}
}
