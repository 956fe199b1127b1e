/*
 * From Start onward, spawns copies of fruit at random x positions across the camera's visible
 * width, at the prefab's own height, once every one to two seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SpawnScript : MonoBehaviour {

	private float maxWidth;
	public GameObject fruit;
	public Text timer;
	private float timeLeft;

	// Use this for initialization
	void Start () {
	
	Vector3 upperCorner = new Vector3 (Screen.width, Screen.height, 0.0f);
		Vector3 targetWidth = Camera.main.ScreenToWorldPoint (upperCorner);
		// No object width is subtracted here, so the range is the full ±edge.
		maxWidth = targetWidth.x;

		StartCoroutine (Spawn ());
	}
	
	// Update is called once per frame
	void FixedUpdate () {
	
	}

	void Update()
	{
	
	}

	IEnumerator Spawn(){

		// The loop never ends by itself. It stops only when this component is destroyed or its
		// object is deactivated.
		while (true) {
			
			Vector3 spawnPosition = new Vector3 (Random.Range(-maxWidth,maxWidth),fruit.transform.position.y,0f);
			Quaternion spawnRotatiion= Quaternion.identity;
			Instantiate (fruit,spawnPosition, spawnRotatiion);
			yield return new WaitForSeconds (Random.Range(1f,2f));
		}


	}

}
