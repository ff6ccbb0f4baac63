// Stand-in for the Heyzap SDK: each call logs itself; video and incentivized ads are available once start has run.
using UnityEngine;

public static class HeyzapAds {
	public const int FLAG_NO_OPTIONS = 0;
	internal static bool started;

	internal static void Log(string call, params object[] args) {
		Debug.Log(call + "(" + string.Join(", ", args) + ")");
	}

	public static void start(string publisherId, int flags) {
		Log("HeyzapAds.start", publisherId, flags);
		started = true;
	}
}

public static class HZInterstitialAd {
	public static void show(string tag) { HeyzapAds.Log("HZInterstitialAd.show", tag); }
}

public static class HZVideoAd {
	/// <summary>
	/// Ignores the tag and any fetch: this is true once start has run, whereas the Heyzap SDK needs
	/// a fetched, loaded ad.
	/// </summary>
	public static bool isAvailable(string tag) { return HeyzapAds.started; }
	public static void show(string tag) { HeyzapAds.Log("HZVideoAd.show", tag); }
	public static void fetch(string tag) { HeyzapAds.Log("HZVideoAd.fetch", tag); }
}

public static class HZIncentivizedAd {
	public static bool isAvailable(string tag) { return HeyzapAds.started; }
	public static void show(string tag) { HeyzapAds.Log("HZIncentivizedAd.show", tag); }
	public static void fetch(string tag) { HeyzapAds.Log("HZIncentivizedAd.fetch", tag); }
}
