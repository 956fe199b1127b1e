/*
 * PauseG shows the bG and pasue objects and sets Time.timeScale to 0, freezing time-scaled motion;
 * Update repeats this on every frame that Escape is held.
 */
using UnityEngine;

public class PauseGameScript : MonoBehaviour {

	public GameObject pasue;
	public GameObject bG;

	public void PauseG  () {
	
		bG.SetActive(true);		
		pasue.SetActive(true);
		Time.timeScale = 0;
	}

	void Update()
	{
		// Escape pauses as PauseG does.
		if (Input.GetKey (KeyCode.Escape)) {
				
						bG.SetActive (true);
						pasue.SetActive (true);
						Time.timeScale = 0;
				}
	
	}
}
