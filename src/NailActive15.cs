/*
 * Applies one nail choice: ActiveNail requests a video while a lock child shows, else hides the
 * panel, plays a sound, swaps both nail sprites and reveals the texture button and icons; Update
 * closes Spanel once it shrinks to zero.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public class NailActive15 : MonoBehaviour
{
	public NailActive15()
	{
	}

	public void ActiveNail()
	{
		// A missing lock child counts as unlocked; an active one needs a scene object named
		// admanager that carries an Admanager.
		if (base.GetComponent<RectTransform>().Find("lock") != null && base.GetComponent<RectTransform>().Find("lock").gameObject.activeSelf)
		{
			GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_AD_ZONE_ID");
			return;
		}
		this.mypanel.SetBool("isHidden", true);
		base.GetComponent<AudioSource>().Play();
		this.bigNail.GetComponent<SpriteRenderer>().sprite = this.coloredNail;
		this.nailforPolish.GetComponent<SpriteRenderer>().sprite = this.smallPolishNail;
		this.nailforPolish.transform.localScale = new Vector3(1.01f, 1.02f, 1f);
		this.textureThumbButton.SetActive(true);
		this.icon1.SetActive(true);
		this.icon2.SetActive(true);
		this.icon3.SetActive(true);
	}

	public void Update()
	{
		if (this.Spanel.transform.localScale == this.pos)
		{
			// Unity compares Vector3 values with a small tolerance, so a near-zero scale matches;
			// restoring 0.95 before hiding keeps the next activation from being hidden at once by
			// this check.
			this.Spanel.transform.localScale = new Vector3(0.95f, 0.95f, 1f);
			this.Spanel.SetActive(false);
			this.Cbutton.SetActive(false);
		}
	}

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

	private Vector3 pos = new Vector3(0f, 0f, 0f);
}
