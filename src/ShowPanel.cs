/*
 * Toggles the active state of each assigned UI panel when this object is clicked, and logs a show
 * or hide GA_Design event named after each panel.
 */
using UnityEngine;

public class ShowPanel : MonoBehaviour
{

	public UIPanel[] panelsToToggle;
	
	void Start ()
	{
	
	}

	void OnClick ()
	{
		activatePanels ();
	}

	void activatePanels ()
	{
		foreach (UIPanel activePanel in panelsToToggle) {
			// SetActiveRecursively sets the panel and all its children to the opposite of the
			// panel's current flag. The check that follows reads the new state, so the logged
			// event matches what is now visible.
			activePanel.gameObject.SetActiveRecursively (!activePanel.gameObject.active);
			if (activePanel.gameObject.active) {
				GA_Design.NewEvent ("UI:ShowPanel:" + activePanel.gameObject.name, 1f);
			} else {
				GA_Design.NewEvent ("UI:HidePanel:" + activePanel.gameObject.name, 1f);
			}
		}
	}
}
