/*
 * Destroys every GameObject whose collider enters this trigger, regardless of tag or name.
 */
using System;
using UnityEngine;

public class DestroyerScript : MonoBehaviour
{
	private void OnTriggerEnter2D(Collider2D other)
	{
		UnityEngine.Object.Destroy(other.gameObject);
	}
}
