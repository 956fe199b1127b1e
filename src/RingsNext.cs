/*
 * ButtonsActive shows a Chartboost GameScreen interstitial if one is cached, or else caches one.
 * It then hides the hand reset button, plays a sound, disables nail colliders, destroys the five
 * tap objects, shows the ring, bracelet, sticker and final buttons, hides itself and
 * decoreAllButton, and logs a Flurry event.
 */
using UnityEngine;
using System.Collections.Generic;
using ChartboostSDK;
public class RingsNext : MonoBehaviour {
		
	public List<GameObject> nails = new List <GameObject>();
	public GameObject tap1;
	public GameObject tap2;
	public GameObject tap3;
	public GameObject tap4;
	public GameObject tap5;
	public GameObject ringButton;
	public GameObject bresletteButton;
	public GameObject stickerButton;
	public GameObject finalButton;
	public GameObject handRestButton;
	public GameObject decoreAllButton;

	// Use this for initialization
	void Start () {
	
	}
	
	public void ButtonsActive()
	{
        // With an empty cache nothing is shown on this call; the cache request lets a later call
        // show an ad.
        if (Chartboost.hasInterstitial(CBLocation.GameScreen))
        {
            Chartboost.showInterstitial(CBLocation.GameScreen);
        }
        else
        {
            Chartboost.cacheInterstitial(CBLocation.GameScreen);
        }

		handRestButton.SetActive (false);
		GetComponent<AudioSource> ().Play ();
		foreach (GameObject g in nails) {

			g.GetComponent<Collider2D> ().enabled = false;		
		}
		Destroy (tap1);
		Destroy (tap2);
		Destroy (tap3);
		Destroy (tap4);
		Destroy (tap5);



		ringButton.SetActive (true);
		bresletteButton.SetActive (true);
		finalButton.SetActive (true);
		// Deactivating this object does not end the method, so the lines below still run.
		gameObject.SetActive (false);
		stickerButton.SetActive (true);
		// decoreAllButton is optional; a null reference is skipped.
		if (decoreAllButton != null) {

			decoreAllButton.SetActive (false);
		}
		// Find returns null without an active object named FlurryAnalyticsManager, so the scene
		// must contain one.
		GameObject.Find ("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager> ().service.LogEvent ("Hand Decoration Scene");
	}	
}
