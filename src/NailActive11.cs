/*
 * While an active lock child exists, ActiveNail calls Admanager.PlayAVideo instead of styling;
 * otherwise it swaps nail sprites, plays a sound and shows icons, and Update hides Spanel and
 * Cbutton at zero scale.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailActive11 : MonoBehaviour {
	public GameObject Spanel;
	public GameObject Cbutton;
	public Animator mypanel;
	public Sprite smallPolishNail;
	public GameObject nailforPolish;
	public Sprite coloredNail;
	public GameObject bigNail;
	public GameObject textureThumbButton;
	public GameObject icon1;
	public GameObject icon2;
	public GameObject icon3;
	private Vector3 pos = new Vector3 (0f, 0f, 0f);

	public void ActiveNail(){
		// The lock child is looked up among direct children only; if it is absent or inactive, the
		// styling branch runs, and the admanager object must be active for GameObject.Find.
		if (base.GetComponent<RectTransform> ().Find ("lock") != null && base.GetComponent<RectTransform> ().Find ("lock").gameObject.activeSelf == true) {
			GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_AD_ZONE_ID");
		} else {
		mypanel.SetBool("isHidden",true);
		GetComponent<AudioSource>().Play();
		bigNail.GetComponent<SpriteRenderer>().sprite=coloredNail;
		nailforPolish.GetComponent<SpriteRenderer>().sprite=smallPolishNail;
		nailforPolish.transform.localScale=new Vector3(1.01f,1.02f,1f);
		textureThumbButton.SetActive(true);
		icon1.SetActive(true);
		icon2.SetActive(true);
		icon3.SetActive(true);
		}
	}

	public void Update(){
		if(Spanel.transform.localScale==pos){
			Spanel.transform.localScale=new Vector3(0.95f,0.95f,1f);
			Spanel.SetActive(false);
			Cbutton.SetActive(false);
		}
	}
}
