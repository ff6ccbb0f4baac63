/*
 * Routes the game's ad requests through one shared AdvertisementHandler component, found on the
 * "Controller" object, and through static calls into the Chartboost and HeyZap SDKs. InitiateAds
 * fills that shared handler and must run first. It is an instance method, so it is reached through
 * GetInstance, and every static method that calls through ads throws a null reference before it
 * has run. Update, OnEnable, OnApplicationPause and OnDisable are not Unity messages here, because
 * the class is not a MonoBehaviour, so they run only when a caller forwards them. ShowAd rotates
 * through nine providers on successive calls.
 */
using UnityEngine;

public class AdsManager {
	
	/// <summary>
	/// Created lazily by GetInstance; the private constructor leaves that method as the only way to
	/// get an instance.
	/// </summary>
	private static AdsManager instance;
	/// <summary>
	/// Static even though InitiateAds is an instance method, so every static wrapper below sees the
	/// handler once any instance has initialised it.
	/// </summary>
	private static AdvertisementHandler ads;
	private AdsManager(){
		
	}
	
	/*----------------------------- Ad Unit Section -----------------------------*/
	private static string ADMOB_ID_BANNER = "YOUR_ADMOB_BANNER_UNIT_ID";
	private static string ADMOB_ID_INTERSTITIAL = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
	
	/// <summary>
	/// Passed to InitStartApp only after EnableAds has run in InitiateAds.
	/// </summary>
	private static string STARTAPP_DEV_ID = "YOUR_STARTAPP_DEV_ID";
	private static string STARTAPP_APP_ID = "YOUR_STARTAPP_APP_ID";
	
	private static string CHARTBOOST_APP_ID = "YOUR_CHARTBOOST_APP_ID";
	private static string CHARTBOOST_SIGN_ID = "YOUR_CHARTBOOST_APP_SIGNATURE";
	
	/// <summary>
	/// These four IDs go together to ShowLeadBoltAds and one at a time to ShowAd cases 1 through 4.
	/// </summary>
	private static string LEADBOLT_ALERT_ID = "YOUR_LEADBOLT_ALERT_ID";
	private static string LEADBOLT_INTERSTITIAL_ID = "YOUR_LEADBOLT_INTERSTITIAL_ID";
	private static string LEADBOLT_OFFERWALL_ID = "YOUR_LEADBOLT_OFFERWALL_ID";
	private static string LEADBOLT_AUDIO_ID = "YOUR_LEADBOLT_AUDIO_ID";
	
	private static string HEYZAP_ID = "YOUR_HEYZAP_PUBLISHER_ID";
	/*---------------------------------------------------------------------------*/
	
	/*---------------------- For Constant Ad Change Purpose ---------------------*/
	private static int Rnd = -1;
	/*---------------------------------------------------------------------------*/

	public static AdsManager GetInstance() {
		if (instance == null) {
			instance = new AdsManager();
		}	
		return instance;
	}
	
	#region Set GPS-Certified Ads
	/// <summary>
	/// Returns when the back-press check reports true; on every other call it shows the exit ad,
	/// which also destroys the Chartboost binding.
	/// </summary>
	public static void Update() {
		if (Chartboost.CBBinding.onBackPressed()) {
			return;
		}
		else {
			ShowExitAd();
		}
	}
	
	public static void OnEnable() {
		HeyzapAds.start(HEYZAP_ID, HeyzapAds.FLAG_NO_OPTIONS);			// set HeyZap Video AD
		
		// Init comes before both cache calls, so the "Default" interstitial and the more-apps page
		// are requested from a set-up binding.
		Chartboost.CBBinding.init(CHARTBOOST_APP_ID, CHARTBOOST_SIGN_ID);
		Chartboost.CBBinding.cacheInterstitial( "Default");
		Chartboost.CBBinding.cacheMoreApps();
	}
	
	public static void OnApplicationPause (bool paused) {
		Chartboost.CBBinding.pause(paused);
	}
	
	public static void OnDisable() {
		Chartboost.CBBinding.destroy();
	}
	#endregion END
	
	#region InitiateAds function
	public void InitiateAds() {
		
		// GameObject.Find returns null when no active object has this name, and the next line then
		// throws; a missing component leaves ads null instead.
		GameObject o = GameObject.Find("Controller");
		ads = (AdvertisementHandler)o.GetComponent( "AdvertisementHandler" );
		
		Debug.Log("AdSize= "+(int)AdvertisementHandler.AdvSize.BANNER);
		// Starts the banner at top, centred horizontally; the Reposition wrappers below move it
		// later.
		ads.Instantiate(ADMOB_ID_BANNER
					  , ADMOB_ID_INTERSTITIAL
					  , AdvertisementHandler.AdvSize.BANNER
					  , AdvertisementHandler.AdvOrientation.HORIZONTAL
					  , AdvertisementHandler.Position.TOP
					  , AdvertisementHandler.Position.CENTER_HORIZONTAL
					  , false
					  , AdvertisementHandler.AnimationInType.SLIDE_IN_LEFT
					  , AdvertisementHandler.AnimationOutType.FADE_OUT
					  , AdvertisementHandler.LevelOfDebug.LOW
					  );
		
		ads.EnableAds();
		ads.InitStartApp(STARTAPP_DEV_ID, STARTAPP_APP_ID); 		//Initiate the Start App Interstitial add.
	}
	#endregion END
	
	#region Show/Hide Banners
	public static void ShowBannerAd() {
		ads.ShowBanner();
	}
	
	public static void HideBannerAd() {
		ads.HideBanner();
	}

	/// <summary>
	/// These six wrappers only move the banner through RepositionAds and never call ShowBanner
	/// themselves.
	/// </summary>
	public static void ShowBannerBC() {
		ads.RepositionAds( AdvertisementHandler.Position.BOTTOM, AdvertisementHandler.Position.CENTER_HORIZONTAL);
	}
	
	public static void ShowBannerBL() {
		ads.RepositionAds( AdvertisementHandler.Position.BOTTOM, AdvertisementHandler.Position.LEFT);
	}
	
	public static void ShowBannerBR() {
		ads.RepositionAds( AdvertisementHandler.Position.BOTTOM, AdvertisementHandler.Position.RIGHT);
	}
	public static void ShowBannerTC() {
		ads.RepositionAds( AdvertisementHandler.Position.TOP, AdvertisementHandler.Position.CENTER_HORIZONTAL);
	}
	
	public static void ShowBannerTL() {
		ads.RepositionAds( AdvertisementHandler.Position.TOP, AdvertisementHandler.Position.LEFT);
	}
	
	public static void ShowBannerTR() {
		ads.RepositionAds( AdvertisementHandler.Position.TOP, AdvertisementHandler.Position.RIGHT);
	}
	#endregion END

	#region AdMob Interstitial Ad
	public static void ShowAdMobInterstitialAds() {
		ads.ShowAdMobInterstitialAds();
	}
	#endregion END

	#region AirPush Smart Wall
	public static void ShowAirPushSmartWallAd() {
		ads.ShowAirPushSmartWallAd();
	}
	#endregion END

	#region StartApp
	public static void ShowStartAppAds() {
		ads.ShowStartAppAds();
	}
	#endregion END

	#region LeadBolt 
	public static void ShowLeadBoltAds() {
		ads.ShowLeadBoltAds(LEADBOLT_ALERT_ID,LEADBOLT_OFFERWALL_ID,LEADBOLT_INTERSTITIAL_ID,LEADBOLT_AUDIO_ID);
	}
	#endregion END

	#region Hey Zap
	public static void ShowHZInterstitialAd() {
		// Unlike the video and incentivized wrappers, this shows without checking availability
		// first.
		HZInterstitialAd.show("default");
	}
	
	public static void ShowHZVideoAd() {
		// Nothing is shown when no video is ready; after a show, fetch requests the next one so a
		// later call can find it available.
		if (HZVideoAd.isAvailable("default")) {
			HZVideoAd.show("default");
			HZVideoAd.fetch("default");
		}
	}
	
	public static void ShowHZIncentivizedAd() {
		if (HZIncentivizedAd.isAvailable("default")) {
			HZIncentivizedAd.show("default");
			HZIncentivizedAd.fetch("default");
		}
	}
	#endregion END

	#region Exit Ad
	public static void ShowExitAd() {
		ads.ShowExitAd();
		// Destroys the Chartboost binding right after the exit ad, the same as OnDisable.
		OnDisable();
	}
	#endregion

	#region Show More Games
	public static void ShowMoreGames() {
		// Re-caches straight after showing, the same pattern as the interstitial in ShowAd case 5.
		Chartboost.CBBinding.showMoreApps();
		Chartboost.CBBinding.cacheMoreApps();
	}
	#endregion END
	
	#region Show Rate
	public static void ShowRate() {
		ads.Rate();
	}
	#endregion END
	
	#region Show Ads and Change Periodically
	public static void ShowAd() {
		// Rnd starts at -1, so the first call matches no case and shows nothing; values 0 through
		// 8 each pick one provider, and after 8 it wraps back to 0.
		if (Rnd > 8) Rnd = 0;			// Set When All the Ads have been shown once
		// Trace: the first call sees -1 and only moves Rnd to 0. Calls 2 through 10 show cases 0
		// through 8 and leave Rnd at 9. Call 11 resets it to 0 and shows case 0 again.
		switch(Rnd) {
			case(0):
				HZInterstitialAd.show("default");
				break;
			case(1):
				ads.ShowAlertAd(LEADBOLT_ALERT_ID);
				break;
			case(2):
				ads.ShowOfferWallAd(LEADBOLT_OFFERWALL_ID);
				break;
			case(3):
				ads.PlayAudioAd(LEADBOLT_AUDIO_ID);
				break;
			case(4):
				ads.PlayInterstitialAd(LEADBOLT_INTERSTITIAL_ID);
				break;
			case(5):
				Chartboost.CBBinding.showInterstitial("Default");
				Chartboost.CBBinding.cacheInterstitial("Default");
				break;
			case(6):
				ads.ShowAdMobInterstitialAds();
				break;
			case(7):
				ads.ShowAirPushSmartWallAd();
				break;
			case(8):
				ads.ShowStartAppAds();
				break;
		}
		Rnd++;	// Increment Rnd for Next Time Ads Show Request
	}
	#endregion END
}
