/*
 * On Start, shows a Chartboost interstitial if showad is set, then clears that static flag; when
 * none is cached, it requests one and retries every two seconds.
 */
using UnityEngine;
using ChartboostSDK;

public class ChartAdd : MonoBehaviour {

	public static bool showad = true;
	// Use this for initialization
	void Start () {
		print ("on start called()..........");
		ShowChartBoostInterstial();
	}

	void ShowChartBoostInterstial() {
		print ("showing chartboost at mainmenu.......");
		if (showad) {
			if(Chartboost.hasInterstitial(CBLocation.GameScreen))
			{
				Chartboost.showInterstitial(CBLocation.GameScreen);
				showad = false;
			}else
			{
				Chartboost.cacheInterstitial(CBLocation.GameScreen);
				Invoke("ShowChartBoostInterstial",2);
			}
		}
	}
}
