/*
 * Sets MiniGamesScript.miniGameCount to 4, plays a click and loads CleaningScene.
 */
using UnityEngine;

public class NextCLight : MonoBehaviour {

	void Start () {
	
	}

	public void NextLight(){
		MiniGamesScript.miniGameCount=4;
		GetComponent<AudioSource>().Play();
		Application.LoadLevel("CleaningScene");
	}
}
