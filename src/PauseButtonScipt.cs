/*
 * GamePause shows the dialouge and bg objects and freezes game time.
 */
using UnityEngine;

public class PauseButtonScipt : MonoBehaviour {

	public GameObject dialouge;
	public GameObject bg;
	public void GamePause()
	{
		dialouge.SetActive (true);
		bg.SetActive (true);
		Time.timeScale = 0;
	}
	
}
