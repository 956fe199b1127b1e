/*
 * GameRestart hides the pause dialog and reloads the current scene; QuitGame loads MiniGamesD.
 */
using UnityEngine;

public class RestartScript : MonoBehaviour {


	public GameObject dialouge;
	public GameObject bg;
	public void GameRestart()
	{
		bg.SetActive (false);
		dialouge.SetActive (false);
		// Time.timeScale is global and survives scene loads, so it is restored to 1 before
		// loading.
		Time.timeScale = 1;
		Application.LoadLevel (Application.loadedLevel);
	}
	public void QuitGame()
	{
		Time.timeScale = 1;
		Application.LoadLevel ("MiniGamesD");
	}
}
