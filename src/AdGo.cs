/*
 * Shows a Google Mobile Ads smart banner at the top of the screen and, outside three named scenes,
 * loads an interstitial that the per-frame loop shows as soon as it is ready. Awake loads the
 * banner, Start shows it and decides by scene name whether to request the interstitial, Update
 * polls ShowInterstitial and OnDestroy releases both ads. The ad event handlers only print log
 * lines.
 */
using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdGo : MonoBehaviour
{

		private BannerView bannerView;
		private InterstitialAd interstitial;
		/// <summary>
		/// Set from outside; while true, the next loaded interstitial first triggers
		/// Admanager.RemoveLocks, after which ShowInterstitial sets the flag false on the AdGo of
		/// the admanager object.
		/// </summary>
		public bool unlocklocks;

		/// <summary>
		/// Each call stores a new InterstitialAd in the interstitial field; loading runs in the
		/// background, and ShowInterstitial waits for IsLoaded before showing it.
		/// </summary>
		public void RequestInterstitial ()
		{
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		
			// Create an interstitial.
			interstitial = new InterstitialAd (adUnitId);
		
			// Register for ad events.
			interstitial.OnAdLoaded += HandleInterstitialLoaded;
			interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
			interstitial.OnAdOpening += HandleInterstitialOpened;
			interstitial.OnAdClosed += HandleInterstitialClosed;
			interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;

			// Load an interstitial ad.
		interstitial.LoadAd(createAdRequest());
		}
		
		/// <summary>
		/// Called from Awake, so bannerView exists before Start shows it and before OnDestroy
		/// destroys it without a null check.
		/// </summary>
		private void RequestBanner ()
		{
	
		string bannerAdUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		
			bannerView = new BannerView(bannerAdUnitId, AdSize.SmartBanner, AdPosition.Top);

				// Register for ad events.
				bannerView.OnAdLoaded += HandleAdLoaded;
				bannerView.OnAdFailedToLoad += HandleAdFailedToLoad;
				bannerView.OnAdOpening += HandleAdOpened;
				bannerView.OnAdClosed += HandleAdClosing;
				bannerView.OnAdLeavingApplication += HandleAdLeftApplication;
				
				// Load a banner ad.
				bannerView.LoadAd (createAdRequest ());

}
		
		public void HandleAdLoaded (object sender, EventArgs args)
		{
				MonoBehaviour.print ("HandleAdLoaded event received.");
		}
		
		public void HandleAdFailedToLoad (object sender, AdFailedToLoadEventArgs args)
		{
				MonoBehaviour.print ("HandleFailedToReceiveAd event received with message: "
								+ args.Message);
		}
		
		public void HandleAdOpened (object sender, EventArgs args)
		{
				MonoBehaviour.print ("HandleAdOpened event received");
		}
		
		void HandleAdClosing (object sender, EventArgs args)
		{
				MonoBehaviour.print ("HandleAdClosing event received");
		}
		
		public void HandleAdClosed (object sender, EventArgs args)
		{
				MonoBehaviour.print ("HandleAdClosed event received");
		}
		
		public void HandleAdLeftApplication (object sender, EventArgs args)
		{
				MonoBehaviour.print ("HandleAdLeftApplication event received");
		}
	
	
	#region Interstitial callback handlers
	
	public void HandleInterstitialLoaded (object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialLoaded event received.");
	}
	
	public void HandleInterstitialFailedToLoad (object sender, AdFailedToLoadEventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialFailedToLoad event received with message: "
		                    + args.Message);
	}
	
	public void HandleInterstitialOpened (object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialOpened event received");
	}
	
	void HandleInterstitialClosing (object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialClosing event received");
	
	}
	
	public void HandleInterstitialClosed (object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialClosed event received");



	}
	
	public void HandleInterstitialLeftApplication (object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialLeftApplication event received");
		}
#endregion
	
	
		
		// Returns an ad request with custom ad targeting.
		private AdRequest createAdRequest ()
		{
				// Both ad types are loaded with this request, so any targeting change here affects
				// the banner and the interstitial alike.
				return new AdRequest.Builder ()
						.AddTestDevice (AdRequest.TestDeviceSimulator)
						.AddTestDevice ("0123456789ABCDEF0123456789ABCDEF")
						.AddKeyword ("game")
						.SetGender (Gender.Male)
						.SetBirthday (new DateTime (1985, 1, 1))
						.TagForChildDirectedTreatment (false)
						.AddExtra ("color_bg", "9B30FF")
						.Build ();
		}
		
		
		private void ShowInterstitial ()
		{

		if (interstitial != null && interstitial.IsLoaded()) {
			if (interstitial.IsLoaded () && unlocklocks) {

				GameObject.Find("admanager").GetComponent<Admanager>().RemoveLocks();
				interstitial.Show ();
				GameObject.Find("admanager").GetComponent<AdGo>().unlocklocks=false;
			}
			else{
				interstitial.Show ();
			}
		}

	else {

		}
		}
	    
	void Awake()
	{
		RequestBanner ();
		
	}
	
	void Start () {
			
		// In these three scenes Start requests no interstitial, so unless RequestInterstitial is
		// called elsewhere the field stays null and ShowInterstitial shows nothing.
		if(Application.loadedLevelName == "NailPolish" || Application.loadedLevelName == "Main" || Application.loadedLevelName == "HandsChoose")
			
		{
			}
		else
		{
			MonoBehaviour.print("show instetitsatil at start.....");
			RequestInterstitial ();
		}
		
		bannerView.Show();		
	}
	
	void Update()
	{ 


		ShowInterstitial(); 

		
		
		
	}

	void OnDestroy()
	{
		bannerView.Destroy();
		// The null check is needed because Start skips the interstitial in some scenes.
		if (interstitial != null) {
			interstitial.Destroy();
		}
	}
		}
