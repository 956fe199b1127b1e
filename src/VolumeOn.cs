/*
 * Logs an event, plays this object's sound, restores full listener volume, swaps the on and off
 * objects, and sets VolumeOff.flagvolume back to true.
 */
using UnityEngine;

public class VolumeOn : MonoBehaviour {
	public GameObject volumeOn;
	public GameObject volumeOff;
	public void AudioOn()
	{	
		GameObject.Find("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager>().service.LogEvent ("MM_Volume_Btn");
		GetComponent<AudioSource>().Play();
		AudioListener.volume = 1;
		volumeOn.SetActive (true);
	    volumeOff.SetActive (false);
		VolumeOff.flagvolume=true;
	}
	
}
