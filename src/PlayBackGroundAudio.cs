/*
 * At start, hides the button object when the global AudioListener volume is exactly zero.
 */
using UnityEngine;

public class PlayBackGroundAudio : MonoBehaviour {

	public GameObject button;

	void Start () {
		if (AudioListener.volume == 0)
		{

			button.SetActive(false);

		}
	
	}

	


}
