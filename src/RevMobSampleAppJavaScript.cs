/*
 * Draws an immediate-mode GUI for trying out ads. Until a session object exists, only a Start
 * Session button is drawn; once RevMob.Start returns non-null, buttons for fullscreen, banner,
 * popup and link ads replace it. Each ad button acts only when IsDevice reports true.
 */
using UnityEngine;
using System.Collections.Generic;

public class RevMobSampleAppJavaScript : MonoBehaviour {
	
	public Dictionary <string,string> APP_IDS = new Dictionary<string,string>();
	private RevMob revmob;
	
	/// <summary>
	/// Awake runs before OnGUI, so the platform-keyed IDs are filled in before Start Session can be
	/// pressed.
	/// </summary>
	public void Awake() {
		APP_IDS["Android"] = "YOUR_REVMOB_APP_ID";
		APP_IDS["IOS"] = "YOUR_REVMOB_APP_ID";
	}
	
	public void OnGUI() {
		
		if (revmob != null) {
			if (GUI.Button(new Rect(20, 20, 300, 50), "Show Fullscreen")) {
				if (revmob.IsDevice()) {
					Debug.Log("[RevMob Sample App - JavaScript] Show Fullscreen");
					var ad = revmob.CreateFullscreen();
					ad.Show();
				}
			}
			
			if (GUI.Button(new Rect(20, 80, 300, 50), "Show Banner")) {
				if (revmob.IsDevice()) {
					Debug.Log("[RevMob Sample App - JavaScript] Show Banner");
					// The banner is created before ShowBanner is called, and Remove Banner
					// releases it.
					revmob.CreateBanner();
					revmob.ShowBanner();
				}
			}
			
			if (GUI.Button(new Rect(20, 140, 300, 50), "Remove Banner")) {
				if (revmob.IsDevice()) {
					Debug.Log("[RevMob Sample App - JavaScript] Remove Banner");
					revmob.ReleaseBanner();		
				}
			}
			
			if (GUI.Button(new Rect(20, 200, 300, 50), "Show Popup")) {
				if (revmob.IsDevice()) {
					Debug.Log("[RevMob Sample App - JavaScript] Show Popup");
					var popup = revmob.CreatePopup();
					popup.Show();						
				}
			}
			
			if (GUI.Button(new Rect(20, 260, 300, 50), "Open Link")) {
				if (revmob.IsDevice()) {
					Debug.Log("[RevMob Sample App - JavaScript] Open Link");
					var link = revmob.CreateAdLink();
					link.Open();	
				}
			}

		} else {
			if (GUI.Button(new Rect(20, 20, 300, 50), "Start Session")) {
				Debug.Log ("[RevMob Sample App - JavaScript] Starting Session");
				// If Start returns null, the field stays null and the Start Session button is
				// drawn again next frame.
				revmob = RevMob.Start(APP_IDS, "GameObject");				
				if (revmob != null) {
					revmob.PrintEnvironmentInformation();
					// Testing mode is set only after a successful start.
					revmob.SetTestingMode(RevMob.Test.WithAds);
				}
			}
		}
	}
	
	/// <summary>
	/// These handlers only log and ignore their argument.
	/// </summary>
	public void AdDidReceive(System.Object adUnitType) {
		Debug.Log("[RevMob Sample App - JavaScript] Ad did received");
	}
	
	public void AdDidFail(System.Object adUnitType) {
		Debug.Log("[RevMob Sample App - JavaScript] Ad did fail");
	}
	
	public void AdDisplayed(System.Object adUnitType) {
		Debug.Log ("[RevMob Sample App - JavaScript] Ad displayed");
	}
	
	public void UserClickedInTheAd(System.Object adUnitType) {
		Debug.Log ("[RevMob Sample App - JavaScript] Ad clicked");
	}
	
	public void UserClosedTheAd(System.Object adUnitType) {
		Debug.Log ("[RevMob Sample App - JavaScript] Ad closed");
	}
}
