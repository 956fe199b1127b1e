/*
 * Reset plays a sound, returns the bracelet to the Default sorting layer at order 0 and sets the
 * panel animator's isHidden flag.
 */
using UnityEngine;

public class BraceletReset : MonoBehaviour {

	public GameObject bracelet;
	public Animator myPanel;
	public GameObject panel;
	public GameObject cButton;
	Vector3 pos = new Vector3(0,0, 0);

	public void Reset(){
		GetComponent<AudioSource> ().Play ();
		bracelet.GetComponent<Renderer> ().sortingLayerName = "Default";
		bracelet.GetComponent<Renderer> ().sortingOrder = 0;
		myPanel.SetBool ("isHidden", true);
		

	}
	
	// Update is called once per frame
	 public void Update () {
		// A scale of exactly zero means the panel has shrunk away; 0.95 is restored so it can show
		// again.
		if (panel.transform.localScale == pos) {
			panel.transform.localScale = new Vector3(0.95f, 0.95f, 1);
			panel.SetActive (false);
			cButton.SetActive (false);
		}
	}
}
