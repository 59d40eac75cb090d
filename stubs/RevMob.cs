// A plain stand-in for the RevMob ad SDK, which can't run here: it plays both the SDK and an Android device.
// There is no ad network: an ad loads only in the testing mode WithAds, and a shown ad is closed at once,
// as nobody is there to look. Call-backs go to the object named in Start, as the SDK's do.
using System.Collections.Generic;
using UnityEngine;

public class RevMob
{
	public enum Test { Disabled, WithAds, WithoutAds }

	string listener;
	Test mode;
	bool banner;

	public static RevMob Start(Dictionary<string, string> appIds, string gameObjectName) {
		string id;
		return appIds.TryGetValue("Android", out id) && !string.IsNullOrEmpty(id) ? new RevMob { listener = gameObjectName } : null;
	}

	public bool IsDevice() { return true; }
	public void PrintEnvironmentInformation() { Debug.Log("[RevMob] listener: " + listener + ", testing mode: " + mode); }
	public void SetTestingMode(Test test) { mode = test; }
	public Ad CreateFullscreen() { return new Ad(this, "Fullscreen"); }
	public Ad CreatePopup() { return new Ad(this, "Popup"); }
	public Ad CreateAdLink() { return new Ad(this, "Link"); }
	public void CreateBanner() { banner = Load("Banner"); }
	public void ShowBanner() { if (banner) Send("AdDisplayed", "Banner"); }
	public void ReleaseBanner() { banner = false; Debug.Log("[RevMob] Banner removed"); }

	bool Load(string unit) {
		Send(mode == Test.WithAds ? "AdDidReceive" : "AdDidFail", unit);
		return mode == Test.WithAds;
	}

	void Send(string method, string unit) {
		System.Array.Find(Object.FindObjectsOfType<MonoBehaviour>(), o => o.name == listener)?.SendMessage(method, unit);
	}

	public class Ad
	{
		RevMob sdk;
		string unit;
		bool loaded;
		public Ad(RevMob sdk, string unit) { this.sdk = sdk; this.unit = unit; loaded = sdk.Load(unit); }
		public void Show() {
			if (!loaded) return;
			Debug.Log("[RevMob] " + unit + " shown");
			sdk.Send("AdDisplayed", unit);
			sdk.Send("UserClosedTheAd", unit);
		}
		public void Open() {
			if (!loaded) return;
			Debug.Log("[RevMob] " + unit + " opened");
			sdk.Send("UserClickedInTheAd", unit);
		}
	}
}
