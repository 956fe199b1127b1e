/*
 * resetRings plays a sound, returns every ring to the Default sorting layer at order 0 and starts
 * the panel's isHidden animation. Update closes the panel and cButton once the panel scale reaches
 * exactly zero, restoring scale 0.95 for the next opening.
 */
using UnityEngine;
using System.Collections.Generic;

public class RingsReset : MonoBehaviour {

	Vector3 pos = new Vector3(0, 0, 0);
	public List<GameObject> rings = new List<GameObject>();
	public Animator myPanel;
	public GameObject panel;
	public GameObject cButton;

	public void resetRings () {
		GetComponent<AudioSource> ().Play ();

		foreach (GameObject g in rings) {

			g.GetComponent<Renderer>().sortingLayerName = "Default";
			g.GetComponent<Renderer>().sortingOrder = 0;
		}
		myPanel.SetBool ("isHidden", true);
		}


	public void Update()
	{
		if (panel.transform.localScale == pos) {
			
			panel.transform.localScale = new Vector3 (0.95f, 0.95f, 1f);
			panel.SetActive (false);
			cButton.SetActive (false);
		}
	}
}
