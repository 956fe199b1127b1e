/*
 * Clicking this object's collider loads the CleaningMedium scene and plays its AudioSource.
 */
using UnityEngine;

public class BackstageMedium : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown(){
		Application.LoadLevel ("CleaningMedium");
		GetComponent<AudioSource> ().Play ();
	}
}
