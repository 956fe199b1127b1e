/*
 * Turns the "Player" into a dead bird when it enters this trigger. It swaps in the dead sprite and
 * disables the Animator and BridControlScript. It can also spawn an explosion.
 */
using System;
using UnityEngine;

public class cllide : MonoBehaviour
{
	public GameObject abc;

	public Sprite dead;

	public Transform explosion;

	private void Start()
	{
	}

	private void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "Player")
		{
			// The explosion is optional, so an unassigned field skips the effect without an error.
			if (explosion)
			{
				GameObject explosionObject = Instantiate(explosion, other.transform.position, other.transform.rotation).gameObject;
				// The spawned copy removes itself after 2 seconds, so repeated hits do not pile up
				// effects.
				UnityEngine.Object.Destroy(explosionObject, 2f);
			}
			// The Animator is disabled first so it cannot overwrite the dead sprite set next.
			other.GetComponent<Animator>().enabled = false;
			other.GetComponent<SpriteRenderer>().sprite = this.dead;
			other.GetComponent<BridControlScript>().enabled = false;
			// Making the player's collider solid lets physics stop the bird instead of passing
			// through.
			other.GetComponent<Collider2D>().isTrigger = false;
		}
	}
}
