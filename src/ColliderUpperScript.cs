/*
 * When a collider tagged "Player" enters this trigger, calls AddForce with a zero vector on that
 * collider's Rigidbody2D.
 */
using UnityEngine;

public class ColliderUpperScript : MonoBehaviour
{
	private void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "Player")
		{
			other.GetComponent<Rigidbody2D>().AddForce(Vector3.zero);
		}
	}
}
