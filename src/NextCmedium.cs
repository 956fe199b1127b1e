/*
 * Sets MiniGamesScript.miniGameCount to 5, plays a click and loads CleaningMedium.
 */
using UnityEngine;

public class NextCmedium : MonoBehaviour {
	void Start () {
		
	}
	public void NextMedium(){
		MiniGamesScript.miniGameCount=5;
		GetComponent<AudioSource>().Play();
		Application.LoadLevel("CleaningMedium");
	}
}
