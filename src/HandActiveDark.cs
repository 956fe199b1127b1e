/*
 * Start hides the dark and brown ticks and makes the white tick transparent. A click plays the
 * animation and sound, shows next, and moves the white tick onto this hand as an opaque marker.
 */
using UnityEngine;

public class HandActiveDark : MonoBehaviour 
{
	public GameObject next;
	public GameObject buttonLight;
	public GameObject buttonMedium;
	public GameObject tickWhite;
	public GameObject tickBrown;
	public GameObject tickDark;
	/// <summary>
	/// Static, so it is shared by every instance and kept across scene loads: 1 is dark, 2 is
	/// brown, 3 is white. It is unchanged if the object's name matches none of these.
	/// </summary>
	public static int handselected=1;
	void Start()
	{
		tickDark.SetActive (false);
		tickBrown.SetActive (false);
	   tickWhite.GetComponent<SpriteRenderer>().color= new Color (1f,1f,1f,0f);
		
	}
	void OnMouseDown()
	{
		
		GetComponent<Animation>().Play ();
		GetComponent<AudioSource>().Play ();
		next.SetActive (true);
		tickWhite.transform.position = gameObject.transform.position;
		tickWhite.GetComponent<SpriteRenderer>().color= new Color(1f,1f,1f,1f);

		if(gameObject.name=="Hand-Dark")
	{
			handselected=1;
	}
	if(gameObject.name=="Hand-Brown")
	{
			handselected=2;
	}
	if(gameObject.name=="Hand-White")
	{
			handselected=3;
	}



	}
}
