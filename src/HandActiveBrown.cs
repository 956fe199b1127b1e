/*
 * Start hides the brown tick. A click plays the animation and sound, shows next, hides the dark
 * and white buttons, and leaves only the brown tick visible.
 */
using UnityEngine;

public class HandActiveBrown : MonoBehaviour 
{
	public GameObject next;
    public GameObject buttonDark;
	public GameObject buttonWhite;
	public GameObject tickWhite;
	public GameObject tickBrown;
	public GameObject tickDark;
	void Start () {
		tickBrown.SetActive (false);
	
	}
	

	void OnMouseDown()
	{

		GetComponent<Animation>().Play ();
		GetComponent<AudioSource>().Play ();
	  	next.SetActive (true);
		buttonDark.SetActive (false);
		buttonWhite.SetActive (false);
		tickWhite.SetActive (false);
		tickBrown.SetActive (true);
		tickDark.SetActive(false);


	}
}
