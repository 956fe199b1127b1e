/*
 * Clicking this object's collider loads the CleaningLight scene and plays its AudioSource.
 */
using UnityEngine;

public class BackstageLight : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void OnMouseDown()
	{
		Application.LoadLevel ("CleaningLight");
		GetComponent<AudioSource> ().Play ();
	}
}
