/*
 * Applies the chosen bracelet sprite unless the button is locked, and hides the panel once its
 * scale reaches zero.
 */
using UnityEngine;

public class BraceletActive : MonoBehaviour 
{
    public GameObject panel;
	public GameObject cButton;
	public GameObject braceletIn;
	public Sprite braceletOut;
	public Animator mypanel;
	private Vector3 pos = new Vector3 (0, 0, 0);

    public void ActiveBracelet() 
    {
        // An active child named lock requests an ad video instead and applies nothing.
        if(transform.GetComponent<RectTransform>().Find("lock") != null && transform.GetComponent<RectTransform>().Find("lock").gameObject.activeSelf) {
            Admanager.lockstag = 3;
            GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_AD_ZONE_ID");
            return;
        }

        mypanel.SetBool("isHidden",true);
		GetComponent<AudioSource>().Play ();

		braceletIn.GetComponent<SpriteRenderer> ().sprite = braceletOut;
		braceletIn.GetComponent<Renderer> ().sortingLayerName = "ForeGround";
		braceletIn.GetComponent<Renderer> ().sortingOrder = 2;
    }

    public void Update()
    {
		// Vector3 == allows about 1e-5 error. The scale is restored before deactivating, so the
		// panel is not zero-sized when it is reactivated.
		if (panel.transform.localScale == pos)
		{
			panel.transform.localScale = new Vector3 (0.95f,0.95f,1);
			panel.SetActive (false);
			cButton.SetActive (false);
		}
    }
}
