/*
 * A tap either plays an ad through admanager, when an active lock child exists, or applies this
 * thumbnail's texture to both nails. Update hides the panel and Cbutton at zero scale.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextureThumb20 : MonoBehaviour {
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
	/// Target for Update's zero-scale check; Unity's == allows about 1e-5 of difference.
	/// </summary>
	Vector3 pos = new Vector3 (0f, 0f, 0f);

	public void ActiveNail(){
		// Find searches only direct children, and activeSelf ignores parent activity. If no active
		// lock child is found, the else branch runs.
		if (GetComponent<RectTransform> ().Find ("lock") != null && GetComponent<RectTransform> ().Find ("lock").gameObject.activeSelf == true) {
			GameObject.Find ("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_AD_ZONE_ID");
		} else {
			mypanel.SetBool ("isHidden", true);
			GetComponent<AudioSource> ().Play ();
			bigNail.GetComponent<SpriteRenderer>().sprite = TextureNail;
			nailforTexture.GetComponent<SpriteRenderer>().sprite = smallTextureNail;
			nailforTexture.transform.localScale = new Vector3 (1.01f,1.020f, 1f);
			// sortingOrder 5 versus 3 keeps bigNail in front.
			bigNail.GetComponent<Renderer> ().sortingOrder = 5;
			nailforTexture.GetComponent<Renderer> ().sortingOrder = 3;
			polishThumbButton.SetActive (true);
			multiButton.SetActive (true);
			resetButton.SetActive (true);
		}
	}
	
	// Update is called once per frame
	public void Update () {
		if (panel.transform.localScale == pos) {
			// Scale is restored before hiding, so the check stays false until the panel shrinks
			// again.
			panel.transform.localScale = new Vector3 (0.95f, 0.95f, 1f);
			panel.SetActive (false);
			Cbutton.SetActive (false);
		}
	}
}
