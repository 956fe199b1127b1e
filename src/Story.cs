/*
 * The Play button logs an analytics event, plays its sound, forces a garbage collection and fades
 * to HandsChoose, with the alpha changing by about 1.43 per second.
 */
using UnityEngine;

public class Story : MonoBehaviour {

	public void LevelLoad()
	{
		GameObject.Find("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager>().service.LogEvent ("MM_Play_Btn");
		GetComponent<AudioSource>().Play();
		System.GC.Collect();
		Initiate.Fade("HandsChoose",Color.black,1f / 0.7f);

	}
}
