/*
 * Calling MiniGames replaces the current scene with the scene named FlyB4PBF.
 */
using UnityEngine;

public class MiniGame4Play : MonoBehaviour {

		public void MiniGames()
	    {
				Application.LoadLevel("FlyB4PBF");
	    }
}
