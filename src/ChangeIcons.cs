/*
 * Swaps this sprite to the next of the first three icons whenever its alpha drops below 0.05, and
 * opens a store page when clicked.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;


public class ChangeIcons : MonoBehaviour {

	public List<Sprite> Listoficons;
	int index = 0;
	bool flagiconchanged;

	void Start () {
	
	}

	private void changeicone() {

		print ("changeicone");
		gameObject.GetComponent<SpriteRenderer>().sprite = ((Listoficons[index]));

		index++;
		if (index > 2) {
			index = 0;
		}
	}

	// Update is called once per frame
	void Update () {
		if (gameObject.GetComponent<SpriteRenderer> ().color.a < (0.05f) && !flagiconchanged) {
			changeicone ();;
			flagiconchanged = true;
			// The flag blocks further swaps for one second, so one fade-out changes the icon only
			// once.
			Invoke ("changeFlag", 1);
		}
	}

	private void changeFlag() {
		flagiconchanged = false;
	}

	void OnMouseDown () {
		GetComponent<AudioSource> ().Play ();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
}
