/*
 * Sets MiniGamesScript.miniGameCount to 3, plays a click and loads CleaningDark.
 */
using UnityEngine;

public class NextCDark : MonoBehaviour {
	
	public void NextDark(){
		MiniGamesScript.miniGameCount=3;
		GetComponent<AudioSource>().Play();
		Application.LoadLevel("CleaningDark");
	}
}
