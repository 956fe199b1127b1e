// Stand-in for the Chartboost plug-in: no ad network is reached. An interstitial is cached per
// location by cacheInterstitial; showInterstitial prints and empties that cache.
using System;
using System.Collections.Generic;

namespace ChartboostSDK {

	public class CBLocation {
		public static readonly CBLocation GameScreen = new CBLocation ("Game Screen");
		readonly string name;

		CBLocation (string name) {
			this.name = name;
		}

		public override string ToString () {
			return name;
		}
	}

	public static class Chartboost {
		internal static HashSet<CBLocation> cached = new HashSet<CBLocation> ();
		public static int shownCount;

		public static bool hasInterstitial (CBLocation location) {
			return cached.Contains (location);
		}

		public static void cacheInterstitial (CBLocation location) {
			Console.WriteLine ("[chartboost] interstitial cached at " + location);
			cached.Add (location);
		}

		public static void showInterstitial (CBLocation location) {
			Console.WriteLine ("[chartboost] interstitial shown at " + location);
			cached.Remove (location);
			shownCount++;
		}
	}
}
