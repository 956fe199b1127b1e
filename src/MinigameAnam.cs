/*
 * Loops from Start until stopped: dog shown and this object's Image hidden for 4 seconds, then
 * reversed for 0.7 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class MinigameAnam : MonoBehaviour {
	public GameObject dog;

	void Start () {
		StartCoroutine(Eyes());
	}
	IEnumerator Eyes () {
		while (true){
			dog.SetActive(true);
			GetComponent<Image>().enabled = false; 
			yield return new WaitForSeconds (4);
			GetComponent<Image>().enabled = true; 
			dog.SetActive(false);
			yield return new WaitForSeconds (0.7f);

		}
	}


}
