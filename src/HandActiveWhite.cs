/*
 * Start hides the white tick. A click plays the animation and sound, shows next, hides the dark
 * and medium buttons, and leaves only the white tick visible.
 */
using UnityEngine;

public class HandActiveWhite : MonoBehaviour 
{
	public GameObject next;

	public GameObject buttonDark;
	public GameObject buttonMedium;
	public GameObject tickWhite;
	public GameObject tickBrown;
	public GameObject tickDark;
	void Start(){
		tickWhite.SetActive (false);

	}

	void OnMouseDown()
	{
		
		GetComponent<Animation>().Play ();
		GetComponent<AudioSource>().Play ();
		next.SetActive (true);
		buttonDark.SetActive (false);

		buttonMedium.SetActive (false);
		tickWhite.SetActive (true);
		tickBrown.SetActive (false);
		tickDark.SetActive(false);
	}

}
