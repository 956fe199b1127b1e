/*
 * Clicking this object's collider loads the CleaningDark scene and plays its AudioSource.
 */
using UnityEngine;

public class BackstageDark : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void OnMouseDown()
	{
		Application.LoadLevel ("CleaningDark");
		GetComponent<AudioSource> ().Play ();
	}
}
