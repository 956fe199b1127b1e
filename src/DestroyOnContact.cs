/*
 * Destroys every object whose collider enters this object's 2D trigger.
 */
using UnityEngine;
public class DestroyOnContact : MonoBehaviour {

	void OnTriggerEnter2D (Collider2D other){
		Destroy(other.gameObject);
	}
}
