/*
 * Holds the static miniGameCount; LoadGame sets it to 1, then loads scene MiniGamesD.
 */
using UnityEngine;

public class MiniGamesScript : MonoBehaviour {
		public static int miniGameCount;
		public void LoadGame()
		{
			miniGameCount=1;
			Application.LoadLevel("MiniGamesD");
		}

}
