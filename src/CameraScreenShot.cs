/*
 * TakePhoto logs an analytics event, plays a sound and starts saving a screenshot. Meanwhile
 * PosChang hides the reset and home buttons and shifts this object for half a second, then
 * restores both.
 */
using UnityEngine;
using System.Collections;

public class CameraScreenShot : MonoBehaviour {

	public GameObject resetButton;
	public GameObject homeButton;
	Vector3 origPos;
	Vector3 pos = new Vector3(-800,0, 0);

	// Use this for initialization
	void Start () {
		origPos = gameObject.transform.position;
	}

	public void TakePhoto(){
		GameObject.Find("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager>().service.LogEvent("ES_Camera_Btn");
		StartCoroutine (PosChang ());
		GetComponent<AudioSource> ().Play ();
		StartCoroutine(ScreenshotManager.Save ("HandDecor", "NailArt", false));
	}


	IEnumerator PosChang (){
		// Subtracting pos moves the object 800 units right of the start position recorded in
		// Start.
		gameObject.transform.position = origPos - pos;
		resetButton.SetActive (false);
		homeButton.SetActive (false);
		yield return new WaitForSeconds(0.5f);
		resetButton.SetActive (true);
		homeButton.SetActive (true);
		gameObject.transform.position = origPos;
		MobileNativeMessage msg = new MobileNativeMessage("Success", "The picture has been saved in the\r\ndirectory /NailArt in your SD card.");
		msg.OnComplete += OnMessageClose;
		Handheld.Vibrate ();
	}
	
	private void OnMessageClose() {
	}

}
