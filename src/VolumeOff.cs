/*
 * StopAudio logs an event, silences AudioListener, swaps this button for volumeoff and clears
 * flagvolume. Because that field is static, Start repeats the swap after a scene reload.
 */
using UnityEngine;

public class VolumeOff : MonoBehaviour {
	public  static bool flagvolume = true;
	public GameObject volumeoff;
	void Start () {
		if (flagvolume==false)
		{
			gameObject.SetActive (false);
			volumeoff.SetActive (true);
		}

	}
	public void StopAudio()
	{
		GameObject.Find("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager>().service.LogEvent ("MM_Volume_Btn");

		AudioListener.volume = 0;
		gameObject.SetActive (false);
		volumeoff.SetActive (true);
		flagvolume=false;
	}  
}
