// Stand-in for the AdvertisementHandler plug-in (AdMob, StartApp, LeadBolt, AirPush): each call logs what it was asked to do.
using UnityEngine;

public class AdvertisementHandler : MonoBehaviour {
	public enum AdvSize { BANNER }
	public enum AdvOrientation { HORIZONTAL }
	public enum Position { TOP, BOTTOM, LEFT, RIGHT, CENTER_HORIZONTAL }
	public enum AnimationInType { SLIDE_IN_LEFT }
	public enum AnimationOutType { FADE_OUT }
	public enum LevelOfDebug { LOW }

	private static void Log(string call, params object[] args) {
		Debug.Log("AdvertisementHandler." + call + "(" + string.Join(", ", args) + ")");
	}

	public void Instantiate(string bannerId, string interstitialId, AdvSize size, AdvOrientation orientation, Position vertical, Position horizontal, bool flag, AnimationInType animationIn, AnimationOutType animationOut, LevelOfDebug debug) {
		Log("Instantiate", bannerId, interstitialId, size, orientation, vertical, horizontal, flag, animationIn, animationOut, debug);
	}

	public void EnableAds() { Log("EnableAds"); }
	public void InitStartApp(string devId, string appId) { Log("InitStartApp", devId, appId); }
	public void ShowBanner() { Log("ShowBanner"); }
	public void HideBanner() { Log("HideBanner"); }
	public void RepositionAds(Position vertical, Position horizontal) { Log("RepositionAds", vertical, horizontal); }
	public void ShowAdMobInterstitialAds() { Log("ShowAdMobInterstitialAds"); }
	public void ShowAirPushSmartWallAd() { Log("ShowAirPushSmartWallAd"); }
	public void ShowStartAppAds() { Log("ShowStartAppAds"); }
	public void ShowLeadBoltAds(string alertId, string offerWallId, string interstitialId, string audioId) { Log("ShowLeadBoltAds", alertId, offerWallId, interstitialId, audioId); }
	public void ShowExitAd() { Log("ShowExitAd"); }
	public void Rate() { Log("Rate"); }
	public void ShowAlertAd(string id) { Log("ShowAlertAd", id); }
	public void ShowOfferWallAd(string id) { Log("ShowOfferWallAd", id); }
	public void PlayAudioAd(string id) { Log("PlayAudioAd", id); }
	public void PlayInterstitialAd(string id) { Log("PlayInterstitialAd", id); }
}
