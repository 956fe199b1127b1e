/*
 * Moves the object along x between startPos.x - delta and startPos.x + delta; with speed 2, one
 * cycle lasts about 3.1 seconds.
 */
using UnityEngine;

public class BackAndForth : MonoBehaviour {

	Vector3 startPos;

	public float delta  = 1.5f;   
	public float speed = 2.0f;    

	void Start() {
		startPos = transform.position;
	}

	void Update() {
		Vector3 v = startPos;
		v.x += delta * Mathf.Sin(Time.time * speed);
		transform.position = v;
	}
}
