/*
 * ActiveNail applies the chosen nail sprites, plays a sound and shows the texture button and
 * icons; Update hides Spanel and Cbutton once Spanel shrinks to zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailActive1 : MonoBehaviour {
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

	/// <summary>
	/// Unity's Vector3 equality is approximate, so a near-zero scale matches; resetting to 0.95
	/// makes the check fail afterwards, so the hide runs once per shrink.
	/// </summary>
	public void Update(){
		if(Spanel.transform.localScale==pos){
			Spanel.transform.localScale=new Vector3(0.95f,0.95f,1f);
			Spanel.SetActive(false);
			Cbutton.SetActive(false);
		}
	}
}
