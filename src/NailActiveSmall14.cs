/*
 * Applies the small-finger nail result on tap unless this object has an active "lock" child, in
 * which case only Admanager.PlayAVideo on the "admanager" object is called. Update polls Spanel's
 * scale and, at zero, resets it to 0.95 and deactivates Spanel and Cbutton.
 */
using UnityEngine;

public class NailActiveSmall14 : MonoBehaviour
{
	public GameObject Spanel;
	public GameObject Cbutton;
	public Animator mypanel; 
	public Sprite smallPolishNail;
	public GameObject nailforPolish;
	public Sprite coloredNail;
	public GameObject bigNail;
	public GameObject patrenSmallButton;
	public GameObject polishButton;
	public GameObject resetButton;


	Vector3 pos = new Vector3(0.0f,0.0f,0.0f);

	public void ActiveNail(){
			
		// The && short-circuits, so activeSelf is read only when Find returned a child.
		if(transform.GetComponent<RectTransform>().Find("lock")!=null && transform.GetComponent<RectTransform>().Find("lock").gameObject.activeSelf){
			GameObject.Find("admanager").GetComponent<Admanager> ().PlayAVideo("AD_ZONE_ID_PLACEHOLDER");
		}else{
			
		mypanel.SetBool("isHidden",true);

		GetComponent<AudioSource>().Play();
		bigNail.GetComponent<SpriteRenderer> ().sprite = coloredNail;
		nailforPolish.GetComponent<SpriteRenderer> ().sprite = smallPolishNail;
		nailforPolish.transform.localScale = new Vector3 (0.95f, 0.96f, 1f);//五指で拡大率が異なるため

		patrenSmallButton.SetActive(true);
		polishButton.SetActive(true);
		resetButton.SetActive(true);
		}

	}

	public void Update () {

		if(Spanel.transform.localScale==pos){


			// Without the reset, a zero-scaled Spanel would satisfy this check on every frame.
			Spanel.transform.localScale = new Vector3(0.95f,0.95f,1.0f);
			Spanel.SetActive(false);
			Cbutton.SetActive(false);
		}


	}

}
