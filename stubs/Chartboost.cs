// Stand-in for Chartboost's binding: each call logs itself; it keeps whether an interstitial or the more-apps page is showing.
using UnityEngine;

namespace Chartboost {
	public static class CBBinding {
		private static bool showing;

		private static void Log(string call, params object[] args) {
			Debug.Log("CBBinding." + call + "(" + string.Join(", ", args) + ")");
		}

		public static void init(string appId, string appSignature) { Log("init", appId, appSignature); }
		public static void cacheInterstitial(string location) { Log("cacheInterstitial", location); }
		public static void cacheMoreApps() { Log("cacheMoreApps"); }
		public static void pause(bool paused) { Log("pause", paused); }
		public static void destroy() { Log("destroy"); }

		public static void showInterstitial(string location) {
			Log("showInterstitial", location);
			showing = true;
		}

		public static void showMoreApps() {
			Log("showMoreApps");
			showing = true;
		}

		// Closes the view that is showing and returns true; false when none is.
		public static bool onBackPressed() {
			Log("onBackPressed");
			bool closed = showing;
			showing = false;
			return closed;
		}
	}
}
