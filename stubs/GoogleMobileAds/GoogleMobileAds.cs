// Stand-in for the Google Mobile Ads plug-in: no ad network is reached; a test ad is served at
// once. LoadAd raises OnAdLoaded; an interstitial is loaded until Show, which raises OnAdOpening
// then OnAdClosed, or Destroy; a banner's Show prints and puts it on screen until Destroy.
using System;

namespace GoogleMobileAds.Api {

	public enum AdPosition {
		Top
	}

	public enum Gender {
		Male
	}

	public class AdSize {
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public class AdFailedToLoadEventArgs : EventArgs {
		public string Message;
	}

	public class AdRequest {
		public const string TestDeviceSimulator = "SIMULATOR";

		public class Builder {
			public Builder AddTestDevice (string deviceId) {
				return this;
			}

			public Builder AddKeyword (string keyword) {
				return this;
			}

			public Builder SetGender (Gender gender) {
				return this;
			}

			public Builder SetBirthday (DateTime birthday) {
				return this;
			}

			public Builder TagForChildDirectedTreatment (bool tag) {
				return this;
			}

			public Builder AddExtra (string key, string value) {
				return this;
			}

			public AdRequest Build () {
				return new AdRequest ();
			}
		}
	}

	public class BannerView {
		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;
		public static int shownCount;
		/// <summary>Banners shown and not yet destroyed.</summary>
		public static int onScreen;
		bool shown;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position) {
		}

		public void LoadAd (AdRequest request) {
			OnAdLoaded?.Invoke (this, EventArgs.Empty);
		}

		public void Show () {
			Console.WriteLine ("[ad] banner shown");
			shownCount++;
			if (!shown) {
				shown = true;
				onScreen++;
			}
		}

		public void Destroy () {
			Console.WriteLine ("[ad] banner destroyed");
			if (shown) {
				shown = false;
				onScreen--;
			}
		}
	}

	public class InterstitialAd {
		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;
		public static int shownCount;
		bool loaded;

		public InterstitialAd (string adUnitId) {
		}

		/// <summary>
		/// Loading always succeeds at once and raises OnAdLoaded before returning, so
		/// OnAdFailedToLoad is never raised here; the real SDK loads over the network and reports
		/// later.
		/// </summary>
		public void LoadAd (AdRequest request) {
			loaded = true;
			Console.WriteLine ("[ad] interstitial loaded");
			OnAdLoaded?.Invoke (this, EventArgs.Empty);
		}

		public bool IsLoaded () {
			return loaded;
		}

		/// <summary>
		/// OnAdClosed follows OnAdOpening straight away; the real SDK raises it only once the user
		/// dismisses the ad.
		/// </summary>
		public void Show () {
			loaded = false;
			Console.WriteLine ("[ad] interstitial shown");
			shownCount++;
			OnAdOpening?.Invoke (this, EventArgs.Empty);
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}

		public void Destroy () {
			loaded = false;
			Console.WriteLine ("[ad] interstitial destroyed");
		}
	}
}
