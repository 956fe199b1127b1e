/*
 * Sets MiniGamesScript.miniGameCount to 2 before loading MiniGamesD; the static value outlives the
 * scene change.
 */
using UnityEngine;

public class MiniGameHands : MonoBehaviour {

		public void LoadGame()
	    {
				MiniGamesScript.miniGameCount=2;
				Application.LoadLevel("MiniGamesD");
	    }

}
