/*
 * GameR hides bG-1 and paused, found by name, and restarts time; ResetL loads Level1.
 */
using UnityEngine;

public class ResumeScript : MonoBehaviour {
	

	public void GameR()
	{
		// GameObject.Find only sees active objects, so both must be active when GameR runs.
		GameObject.Find ("bG-1").SetActive (false);
		GameObject.Find ("paused").SetActive (false);
		Time.timeScale = 1;
		
	}
	 
	public void ResetL()
	{
		Application.LoadLevel ("Level1");
	}
}
