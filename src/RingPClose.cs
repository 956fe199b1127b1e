/*
 * PanelClose starts the panel's isHidden animation, plays a sound and shows the rings. Update
 * waits until the panel scale is exactly zero, resets it to 0.95 and deactivates the panel and
 * this button.
 */
using UnityEngine;
using System.Collections.Generic;

public class RingPClose : MonoBehaviour {

	Vector3 pos = new Vector3(0, 0, 0);
	public GameObject panel;
	public Animator myPanel;
	public List<GameObject> rings = new List<GameObject> ();
	public void PanelClose (){
			
		myPanel.SetBool ("isHidden", true);
		GetComponent<AudioSource> ().Play ();
		foreach (GameObject g in rings) {
			
			g.SetActive (true);
		}

	}

	void Update()
	{
		if (panel.transform.localScale == pos) {
			
			panel.transform.localScale = new Vector3 (0.95f, 0.95f, 1f);
			panel.SetActive (false);
			gameObject.SetActive (false);
		}
	}
}
