/*
 * Plays a stars sound at start. BackToHands plays a click, logs an analytics event and loads Main;
 * NewGameLink plays a sound, logs another event and opens a store page.
 */
using UnityEngine;

public class replaytoHands : MonoBehaviour {
	
	AudioSource starsAudio;
	AudioSource buttonAudio;
	
	void Awake ()
	{
		
		// The order of the AudioSource components matters: index 0 is the button sound and index 1
		// the stars sound, and fewer than two components throws here.
		AudioSource[] audios = GetComponents<AudioSource> ();
		buttonAudio = audios [0];
		starsAudio = audios [1];
	}
	
	// Use this for initialization
	void Start ()
	{

			starsAudio.Play ();

	}
	
	bool isProcessing =false;
	
	public void BackToHands()
	{
		buttonAudio.Play();
		GameObject.Find ("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager> ().service.LogEvent ("ES_Replay_Btn");	
		Application.LoadLevel ("Main");
	}
	public void NewGameLink()
	{
		GetComponent<AudioSource> ().Play ();
		GameObject.Find ("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager> ().service.LogEvent ("EndScreen_MoreApps_Btn");	
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
}
