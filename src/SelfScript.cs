/*
 * Destroys its object lifeTime seconds after Start.
 */
using UnityEngine;

public class SelfScript : MonoBehaviour {

	public float lifeTime;
	void Start () {
	
		Destroy (gameObject, lifeTime);
	}

}
