/*
 * Shows a smart banner ad at the top of the screen while this object exists. Start requests the
 * banner and shows it, and OnDestroy releases it. RequestBanner and RequestInterstitial each
 * create an ad for their own unit ID, subscribe the print-only handlers below to its events, and
 * load it with a request built by createAdRequest.
 */
using UnityEngine;
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;
public class ShowBanner : MonoBehaviour {

	/// <summary>
	/// Stays null until RequestBanner assigns it. OnDestroy checks it before releasing.
	/// </summary>
	BannerView bannerView;
       /// <summary>
       /// Assigned by RequestInterstitial. Each call replaces the previous instance.
       /// </summary>
       InterstitialAd interstitial ;


    private void RequestInterstitial()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";

        // Create an interstitial.
        interstitial = new InterstitialAd(adUnitId);

        // Register for ad events.
        interstitial.OnAdLoaded += HandleInterstitialLoaded;
        // The failure event passes AdFailedToLoadEventArgs, so its handler can log the reason
        // text.
        interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
        interstitial.OnAdOpening += HandleInterstitialOpened;
        interstitial.OnAdClosed += HandleInterstitialClosed;
        interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;

        // Load an interstitial ad.
        interstitial.LoadAd(createAdRequest());
    }

	private void RequestBanner()
	{
		string adUnitId = "ca-app-pub-0000000000000000/1111111111";
		
		// Create a smart banner at the top of the screen.
		bannerView= new BannerView(adUnitId, AdSize.SmartBanner,AdPosition.Top);
		
		// Register for ad events.
		bannerView.OnAdLoaded += HandleAdLoaded;
		bannerView.OnAdFailedToLoad += HandleAdFailedToLoad;
		bannerView.OnAdOpening += HandleAdOpened;
		bannerView.OnAdClosed += HandleAdClosing;
		bannerView.OnAdLeavingApplication += HandleAdLeftApplication;
		
		// Load a banner ad.
		bannerView.LoadAd(createAdRequest());
		
		
	}
	#region Banner callback handlers
	
	/// <summary>
	/// Each banner handler only prints a line to the console. None of them changes any state.
	/// </summary>
	public void HandleAdLoaded(object sender, EventArgs args)
	{
		print("HandleAdLoaded event received.");
	}
	
	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("HandleFailedToReceiveAd event received with message: " + args.Message);
	}
	
	public void HandleAdOpened(object sender, EventArgs args)
	{
		print("HandleAdOpened event received");
	}
	
	void HandleAdClosing(object sender, EventArgs args)
	{
		print("HandleAdClosing event received");
	}
	
	public void HandleAdClosed(object sender, EventArgs args)
	{
		print("HandleAdClosed event received");
	}
	
	public void HandleAdLeftApplication(object sender, EventArgs args)
	{
		print("HandleAdLeftApplication event received");
	}
    #endregion

     #region Interstitial callback handlers

    /// <summary>
    /// Like the banner handlers, each interstitial handler only prints a line.
    /// </summary>
    public void HandleInterstitialLoaded(object sender, EventArgs args)
    {
        print("HandleInterstitialLoaded event received.");
    }

    public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
    }

    public void HandleInterstitialOpened(object sender, EventArgs args)
    {
        print("HandleInterstitialOpened event received");
    }

    void HandleInterstitialClosing(object sender, EventArgs args)
    {
        print("HandleInterstitialClosing event received");
    }

    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
        print("HandleInterstitialClosed event received");
    }

    public void HandleInterstitialLeftApplication(object sender, EventArgs args)
    {
        print("HandleInterstitialLeftApplication event received");
    }
    #endregion
	/// <summary>
	/// Builds a new request on every call, for both ad types. It registers the simulator and one
	/// device as test devices, then adds a keyword, targeting values, a child-directed flag of
	/// false and a background colour extra.
	/// </summary>
	private AdRequest createAdRequest() 
	{
		return new AdRequest.Builder()
			.AddTestDevice(AdRequest.TestDeviceSimulator)
				.AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
				.AddKeyword("game")
				.SetGender(Gender.Male)
				.SetBirthday(new DateTime(1985, 1, 1))
				.TagForChildDirectedTreatment(false)
				.AddExtra("color_bg", "9B30FF")
				.Build();
	}
	 /// <summary>
	 /// RequestBanner must run before Show, because bannerView is null until that call assigns it.
	 /// </summary>
	 void Start () {
		RequestBanner();
		bannerView.Show();

	   }
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnDestroy () {
		// If Start never ran, bannerView is still null, and the guard skips the call.
		if (bannerView != null) {
			bannerView.Destroy ();
		}
	}
}
