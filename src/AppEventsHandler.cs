/*
 * Sends GA_Design events when the app pauses and, while Escape is held, just before
 * Application.Quit.
 */
using UnityEngine;

public class AppEventsHandler : MonoBehaviour
{

	void Start ()
	{
	
	}

	void Update ()
	{
		if (Input.GetKey (KeyCode.Escape)) {
			ApplicationExit ();
		}
		
	}

	void OnApplicationPause ()
	{
		GA_Design.NewEvent ("Events:ApplicationPause", 1f);
	}

	void ApplicationExit ()
	{
		GA_Design.NewEvent ("Events:ApplicationExit", 1f);
		Application.Quit ();
	}
}
