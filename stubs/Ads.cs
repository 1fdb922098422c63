// Stand-ins for the advert services Unity Ads and Heyzap: no network, and each Show prints the advert it names.
using System;

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		static bool initialized;
		public static void Initialize (string gameId, bool testMode) => initialized = true;
		public static bool IsReady () => initialized;
		public static void Show () => Console.WriteLine ("Advert shown: Unity Ads");
	}
}

namespace Heyzap {
	public static class HeyzapAds {
		internal static bool started;
		public static void Start (string publisherId, int options) => started = true;
	}

	public static class HZVideoAd {
		public static bool IsAvailable () => HeyzapAds.started;
		public static void Show () => Console.WriteLine ("Advert shown: Heyzap video");
	}

	public static class HZInterstitialAd {
		public static void Show () => Console.WriteLine ("Advert shown: Heyzap interstitial");
	}
}
