/*
 * Menu button handlers that log an analytics event, play this object's AudioSource, or both, and
 * then open a store page or load a scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class AllButtonsUrls : MonoBehaviour {

    public GameObject AnalyticsManager;

    public void Rateus() {
        // This needs a scene object with exactly this name.
        GameObject.Find("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager>().service.LogEvent("MM_RateUs_btn");
        GetComponent<AudioSource>().Play();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.Company.NailArt");
	}

	public void MoreGames()
	{
		GetComponent<AudioSource>().Play();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
	}

    public void LoadMiniGame() {
        GameObject.Find("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager>().service.LogEvent("MM_MiniGame_btn");
        // Set before loading so the scene loaded next can read it.
        MiniGamesScript.miniGameCount = 1;		
        Application.LoadLevel("MiniGamesD");
    }
}
