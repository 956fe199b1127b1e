/*
 * MiniGames is a button handler that loads the FlyB2PBF scene.
 */
using UnityEngine;

public class PatrenMiniGamesScript : MonoBehaviour {

	public void MiniGames()
	{
		Application.LoadLevel ("FlyB2PBF");
	}

	}
