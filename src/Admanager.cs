using UnityEngine;

/// <summary>
/// Sits beside AdGo on the "admanager" object: a locked item asks it for an ad, and the next
/// interstitial that AdGo shows removes the locks first.
/// </summary>
public class Admanager : MonoBehaviour {

	/// <summary>
	/// The kind of item the last locked tap asked for: 2 sticker, 3 bracelet, 4 ring.
	/// </summary>
	public static int lockstag;

	public void PlayAVideo(string zoneId)
	{
		AdGo adGo = GetComponent<AdGo>();
		adGo.unlocklocks = true;
		adGo.RequestInterstitial();
	}

	/// <summary>
	/// Hides every active child named "lock"; GameObject.Find only sees active ones.
	/// </summary>
	public void RemoveLocks()
	{
		GameObject lockObject = GameObject.Find("lock");
		while (lockObject != null) {
			lockObject.SetActive(false);
			lockObject = GameObject.Find("lock");
		}
	}
}
