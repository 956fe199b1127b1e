/*
 * Puts one nail into polish mode on a button press, unless a visible lock child exists, which
 * instead asks the admanager object to play a video. Update hides Spanel and Cbutton once Spanel's
 * scale reaches exactly zero.
 */
using UnityEngine;

public class NailActiveThird9 : MonoBehaviour {

	public GameObject Spanel;
	public GameObject Cbutton;
	public Animator mypanel;
	public Sprite smallPolishNail;//show clean nail
	public GameObject nailforPolish;
    public Sprite coloredNail;
	public GameObject bigNail;
	public GameObject nailPatrenButton;

	public GameObject polishButton;
	public GameObject resetButton;
    Vector3 pos = new Vector3(0,0,0);


    public void ActiveNail(){

		// Both conditions must hold to block; a missing or inactive lock child lets the nail
		// activate.
		if(transform.GetComponent<RectTransform>().Find("lock")!=null && transform.GetComponent<RectTransform>().Find("lock").gameObject.activeSelf){
			GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo( "YOUR_AD_ZONE_ID" );
			return;
		}

		mypanel.SetBool("isHidden", true);
		GetComponent<AudioSource>().Play();

		bigNail.GetComponent<SpriteRenderer>().sprite = coloredNail;

		nailforPolish.GetComponent<SpriteRenderer>().sprite = smallPolishNail;

		nailforPolish.transform.localScale = new Vector3(0.95f,0.96f,1f);

		nailPatrenButton.SetActive(true);

		polishButton.SetActive(true);
		resetButton.SetActive(true);
      
    }
	public void Update(){

		if (Spanel.transform.localScale == pos) {
			// The scale is restored before hiding so this check stops matching on the next frame.
			Spanel.transform.localScale = new Vector3 (0.95f, 0.95f, 1f);
			Spanel.SetActive (false);
			Cbutton.SetActive (false);
		}
	}
}
