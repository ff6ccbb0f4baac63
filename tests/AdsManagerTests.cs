using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// AdsManager as the game joins it: the "Controller" object with its AdvertisementHandler, OnEnable, InitiateAds;
// each test reads the calls that reach the stand-ins.
public class AdsManagerTests {
	private StringWriter log = new StringWriter();
	private string[] setUp;

	public AdsManagerTests() {
		// The scene list is static and outlives each test instance, so without this check every
		// test would add another Controller object.
		if (GameObject.Find("Controller") == null) {
			new GameObject("Controller").AddComponent<AdvertisementHandler>();
		}
		Console.SetOut(log);
		setUp = Calls(AdsManager.OnEnable, AdsManager.GetInstance().InitiateAds);
	}

	private string[] Calls(params Action[] calls) {
		log.GetStringBuilder().Clear();
		foreach (Action call in calls) {
			call();
		}
		// An action that logs nothing yields an empty array, and string.Join turns that into the
		// empty string expected for the first ShowAd in the rotation test.
		return log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void SetUpReachesEveryNetwork() {
		// Every console line counts, the AdSize line included, so any extra log during OnEnable or
		// InitiateAds fails this test.
		Assert.Equal(new[] {
			"HeyzapAds.start(YOUR_HEYZAP_PUBLISHER_ID, 0)",
			"CBBinding.init(YOUR_CHARTBOOST_APP_ID, YOUR_CHARTBOOST_APP_SIGNATURE)",
			"CBBinding.cacheInterstitial(Default)",
			"CBBinding.cacheMoreApps()",
			"AdSize= 0",
			"AdvertisementHandler.Instantiate(YOUR_ADMOB_BANNER_UNIT_ID, YOUR_ADMOB_INTERSTITIAL_UNIT_ID, BANNER, HORIZONTAL, TOP, CENTER_HORIZONTAL, False, SLIDE_IN_LEFT, FADE_OUT, LOW)",
			"AdvertisementHandler.EnableAds()",
			"AdvertisementHandler.InitStartApp(YOUR_STARTAPP_DEV_ID, YOUR_STARTAPP_APP_ID)",
		}, setUp);
		Assert.Equal(new[] { "CBBinding.pause(True)", "CBBinding.destroy()" }, Calls(() => AdsManager.OnApplicationPause(true), AdsManager.OnDisable));
	}

	[Fact]
	public void BannerShowsHidesAndMoves() {
		Assert.Equal(new[] {
			"AdvertisementHandler.ShowBanner()",
			"AdvertisementHandler.HideBanner()",
			"AdvertisementHandler.RepositionAds(BOTTOM, CENTER_HORIZONTAL)",
			"AdvertisementHandler.RepositionAds(BOTTOM, LEFT)",
			"AdvertisementHandler.RepositionAds(BOTTOM, RIGHT)",
			"AdvertisementHandler.RepositionAds(TOP, CENTER_HORIZONTAL)",
			"AdvertisementHandler.RepositionAds(TOP, LEFT)",
			"AdvertisementHandler.RepositionAds(TOP, RIGHT)",
		}, Calls(AdsManager.ShowBannerAd, AdsManager.HideBannerAd, AdsManager.ShowBannerBC, AdsManager.ShowBannerBL, AdsManager.ShowBannerBR, AdsManager.ShowBannerTC, AdsManager.ShowBannerTL, AdsManager.ShowBannerTR));
	}

	[Fact]
	public void SingleNetworkCallsReachTheirNetwork() {
		Assert.Equal(new[] {
			"AdvertisementHandler.ShowAdMobInterstitialAds()",
			"AdvertisementHandler.ShowAirPushSmartWallAd()",
			"AdvertisementHandler.ShowStartAppAds()",
			"AdvertisementHandler.ShowLeadBoltAds(YOUR_LEADBOLT_ALERT_ID, YOUR_LEADBOLT_OFFERWALL_ID, YOUR_LEADBOLT_INTERSTITIAL_ID, YOUR_LEADBOLT_AUDIO_ID)",
			"AdvertisementHandler.Rate()",
			"CBBinding.showMoreApps()",
			"CBBinding.cacheMoreApps()",
		}, Calls(AdsManager.ShowAdMobInterstitialAds, AdsManager.ShowAirPushSmartWallAd, AdsManager.ShowStartAppAds, AdsManager.ShowLeadBoltAds, AdsManager.ShowRate, AdsManager.ShowMoreGames));
	}

	[Fact]
	public void HeyzapAdsAreShownThenFetched() {
		Assert.Equal(new[] {
			"HZInterstitialAd.show(default)",
			"HZVideoAd.show(default)",
			"HZVideoAd.fetch(default)",
			"HZIncentivizedAd.show(default)",
			"HZIncentivizedAd.fetch(default)",
		}, Calls(AdsManager.ShowHZInterstitialAd, AdsManager.ShowHZVideoAd, AdsManager.ShowHZIncentivizedAd));
	}

	[Fact]
	public void ShowAdRotatesThroughTheProviders() {
		// ToArray forces the twelve ShowAd calls in order, and each call's lines are joined with
		// spaces, so the Chartboost turn, which logs both a show and a cache, is one entry. Calls
		// two and eleven give the same Heyzap line, and calls three and twelve the same LeadBolt
		// line, nine calls apart.
		string[] shown = Enumerable.Range(0, 12).Select(i => string.Join(" ", Calls(AdsManager.ShowAd))).ToArray();
		Assert.Equal(new[] {
			"",
			"HZInterstitialAd.show(default)",
			"AdvertisementHandler.ShowAlertAd(YOUR_LEADBOLT_ALERT_ID)",
			"AdvertisementHandler.ShowOfferWallAd(YOUR_LEADBOLT_OFFERWALL_ID)",
			"AdvertisementHandler.PlayAudioAd(YOUR_LEADBOLT_AUDIO_ID)",
			"AdvertisementHandler.PlayInterstitialAd(YOUR_LEADBOLT_INTERSTITIAL_ID)",
			"CBBinding.showInterstitial(Default) CBBinding.cacheInterstitial(Default)",
			"AdvertisementHandler.ShowAdMobInterstitialAds()",
			"AdvertisementHandler.ShowAirPushSmartWallAd()",
			"AdvertisementHandler.ShowStartAppAds()",
			"HZInterstitialAd.show(default)",
			"AdvertisementHandler.ShowAlertAd(YOUR_LEADBOLT_ALERT_ID)",
		}, shown);
	}

	[Fact]
	public void BackPressClosesChartboostElseRunsTheExitAd() {
		AdsManager.ShowMoreGames();
		Assert.Equal(new[] { "CBBinding.onBackPressed()" }, Calls(AdsManager.Update));
		Assert.Equal(new[] { "CBBinding.onBackPressed()", "AdvertisementHandler.ShowExitAd()", "CBBinding.destroy()" }, Calls(AdsManager.Update));
	}
}
