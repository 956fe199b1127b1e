/*
 * Calling LoadGame replaces the current scene with the scene named MiniGamesD.
 */
using UnityEngine;

public class MiniGameButtonLB : MonoBehaviour {

		public void LoadGame()
	    {
				Application.LoadLevel("MiniGamesD");
	    }

 }
