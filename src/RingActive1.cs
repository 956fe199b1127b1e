/*
 * Ring button: a button with an active child named lock sets Admanager.lockstag to 4 and asks
 * Admanager to play a video. Otherwise it starts the panel's isHidden animation, plays a sound,
 * moves roundRings to the ForeGround layer, shows ring and rings with colliders enabled and hides
 * ringsOut.
 */
using UnityEngine;
using System.Collections.Generic;

public class RingActive1 : MonoBehaviour {

	public List<GameObject> rings = new List<GameObject>();
	public List<GameObject> ringsOut = new List<GameObject>();
	public GameObject ring;
	public GameObject panel;
	public GameObject cButton;
	public List<GameObject> roundRings = new List<GameObject>();
	public Animator myPanel;
	Vector3 pos = new Vector3(0, 0, 0);


	public void RingActive () 
	{
		// The first Find guards against a missing lock child, which would otherwise throw on
		// gameObject.
		if (transform.GetComponent<RectTransform> ().Find ("lock")!=null && transform.GetComponent<RectTransform> ().Find ("lock").gameObject.activeSelf ) {
			
			Admanager.lockstag=4;
			
		
			GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_VIDEO_ZONE_ID");
			
		}
		else {
			
			myPanel.SetBool ("isHidden", true);
			GetComponent<AudioSource> ().Play ();
			foreach (GameObject g in roundRings) {
				
				g.GetComponent<Renderer> ().sortingLayerName = "ForeGround";
			}
			ring.SetActive (true);
			
			foreach (GameObject g in rings) {
				
				g.SetActive (true);
				g.GetComponent<Collider2D> ().enabled = true;
			}
			foreach (GameObject g in ringsOut) {
				
				g.SetActive (false);	

			}
		}
		
	}

	public void Update()
	{
		// The panel counts as closed only when the hide animation brings its scale to exactly
		// zero; scale is reset to 0.95 so the panel is visible when next activated.
		if (panel.transform.localScale == pos) {
			
			panel.transform.localScale = new Vector3 (0.95f, 0.95f, 1f);
			panel.SetActive (false);
			cButton.SetActive (false);
		}
	}



}
