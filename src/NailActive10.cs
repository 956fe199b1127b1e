/*
 * ActiveNail either calls Admanager.PlayAVideo while an active child named lock exists, or applies
 * the chosen nail sprites, sound and icons; Update hides Spanel and Cbutton once Spanel's scale
 * reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailActive10 : MonoBehaviour {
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
		// Transform.Find looks at direct children by name, so a missing or inactive lock child
		// falls through to the styling branch; GameObject.Find needs an active object named
		// admanager holding Admanager.
		if (base.GetComponent<RectTransform> ().Find ("lock") != null && base.GetComponent<RectTransform> ().Find ("lock").gameObject.activeSelf == true) {
			GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_AD_ZONE_ID");
		} else {
			mypanel.SetBool ("isHidden", true);
			GetComponent<AudioSource> ().Play ();
			bigNail.GetComponent<SpriteRenderer> ().sprite = coloredNail;
			nailforPolish.GetComponent<SpriteRenderer> ().sprite = smallPolishNail;
			nailforPolish.transform.localScale = new Vector3 (1.01f, 1.02f, 1f);
			textureThumbButton.SetActive (true);
			icon1.SetActive (true);
			icon2.SetActive (true);
			icon3.SetActive (true);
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
