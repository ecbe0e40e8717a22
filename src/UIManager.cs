using UnityEngine;

/// <summary>
/// Decides panel visibility each frame from the tracking state; the instructions panel holds back
/// the HUD and the lost notice until it is closed.
/// </summary>
public class UIManager : MonoBehaviour
{

	public UIPanel hudPanel;
	public UIPanel dinoInfoPanel;
	public UIPanel instrucPanel ;
	public UIPanel trackablePanel;

	private CustomTrackableEventHandler trackableEventHandler;

	void Start ()
	{
		//Components
		trackableEventHandler = GetComponent<CustomTrackableEventHandler>();

		//Check that the ui panels have been assigned
		if (hudPanel != null && dinoInfoPanel != null && instrucPanel != null) {
			//Hide all the ui panels on init, except the instructions panel.
			showPanel (hudPanel, false);
			showPanel (dinoInfoPanel, false);
			showPanel (instrucPanel, true);
			// trackablePanel is missing from the null check above and throws here if unassigned.
			showPanel (trackablePanel, false);
		}
	}

	void Update ()
	{
		
		//Invoke the hide trackable lost panel function when the trackable is lost
		if (trackableEventHandler.trackableStatus == false && trackablePanel.gameObject.active == false) {
		//If the instructions panel is not shown
		if(instrucPanel.gameObject.active == false)
		{	
			uiOnTrackableLost();
			showPanel(trackablePanel,true);
		}
		}else if (trackableEventHandler.trackableStatus == true) {
			//Check what panel uis are shown on trackable found case 
			if (instrucPanel.gameObject.active == false) {
				// The HUD comes back whenever tracking is found, unless the instructions panel is
				// showing.
				showPanel (hudPanel, true);
			}

			if (trackablePanel.gameObject.active == true) {
				showPanel (trackablePanel, false);
			}
		}
	}

	void showPanel (UIPanel panelTarget, bool panelState)
	{
		//Check if the current panel needs to be toggled
		if (panelTarget.gameObject.active != panelState) {
			panelTarget.gameObject.SetActiveRecursively (panelState);
		}
	}

	public void uiOnTrackableFound ()
	{
		//Check if the instrucPanel is being visualized 
		if (instrucPanel.gameObject.active == false) {
			showPanel (hudPanel, true);
			showPanel (trackablePanel, false);
		}
	}
	
	public void uiOnTrackableLost ()
	{ 		
			//Check what panel uis are shown, and trigger actions based on this status 
			showPanel (hudPanel, false);
			// The info panel is closed together with the HUD, so it does not stay open over a
			// missing model.
			showPanel (dinoInfoPanel, false);
	}
}
