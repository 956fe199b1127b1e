/*
 * Fades a dust sprite as the towel sweeps over it and fills a progress bar by the same amount.
 * Each trigger entry plays a sound, lowers alpha by 0.03 and raises hbFront.fillAmount by 0.03.
 * When alpha reaches zero, the dust is hidden and a particle object is shown.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class DustFade : MonoBehaviour
{
	public GameObject particle1;

	public Image hbFront;

	private void OnTriggerExit2D()
	{
		print("dust here trigger exit2d");
	}

	private void OnTriggerEnter2D(Collider2D other)
	{
		print("dust here trigger enter2d");
		// Only the exact pair of the towel named "Cleaning Nails_Towel1" and this object named
		// "Cleaning Nails_Dust" counts.
		if (other.gameObject.name.Equals("Cleaning Nails_Towel1") && base.gameObject.name.Equals("Cleaning Nails_Dust"))
		{
			print("cleaning dust here..................");
			base.GetComponent<AudioSource>().Play();
			if (base.GetComponent<SpriteRenderer>().material.color.a > 0f)
			{
				print("cleaning dust here..................2 ");
				float alpha = base.GetComponent<SpriteRenderer>().material.color.a;
				// Starting from alpha 1, 33 entries leave about 0.01, so the 34th entry ends the
				// fade.
				alpha -= 0.03f;
				// Resets RGB to white on every step, so any tint on the material is lost.
				base.GetComponent<SpriteRenderer>().material.color = new Color(1f, 1f, 1f, alpha);
				this.hbFront.fillAmount += 0.03f;
				if (base.GetComponent<SpriteRenderer>().material.color.a <= 0f)
				{
					print("cleaning dust here..................3 ");
					// Deactivating stops further triggers, so the bar stops filling once the dust
					// is gone.
					base.gameObject.SetActive(false);
					this.particle1.SetActive(true);
				}
			}
		}
	}
}
