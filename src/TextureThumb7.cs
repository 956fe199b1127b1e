/*
 * Applies this thumbnail's texture to the nails, plays a sound and shows three buttons. Update
 * hides the panel and Cbutton once its scale reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextureThumb7 : MonoBehaviour {
	public GameObject panel;
	public GameObject Cbutton;
	public Animator mypanel;
	public Sprite smallTextureNail;
	public GameObject nailforTexture;
	public Sprite TextureNail;
	public GameObject bigNail;
	public GameObject polishThumbButton;
	public GameObject multiButton;
	public GameObject resetButton;
	/// <summary>
	/// Zero scale checked in Update, within Unity's 1e-5 equality tolerance.
	/// </summary>
	Vector3 pos = new Vector3 (0f, 0f, 0f);

	public void ActiveNail(){
		mypanel.SetBool ("isHidden", true);
		GetComponent<AudioSource> ().Play ();
		bigNail.GetComponent<SpriteRenderer>().sprite = TextureNail;
		nailforTexture.GetComponent<SpriteRenderer>().sprite = smallTextureNail;
		nailforTexture.transform.localScale = new Vector3 (1.01f,1.020f, 1f);
		bigNail.GetComponent<Renderer> ().sortingOrder = 5;
		// nailforTexture sits at order 4 here, still below bigNail at 5, so bigNail stays in
		// front.
		nailforTexture.GetComponent<Renderer> ().sortingOrder = 4;
		polishThumbButton.SetActive (true);
		multiButton.SetActive (true);
		resetButton.SetActive (true);
	}
	
	// Update is called once per frame
	public void Update () {
		if (panel.transform.localScale == pos) {
			// Restoring 0.95 keeps the panel from reopening at zero size.
			panel.transform.localScale = new Vector3 (0.95f, 0.95f, 1f);
			panel.SetActive (false);
			Cbutton.SetActive (false);
		}
	}
}
