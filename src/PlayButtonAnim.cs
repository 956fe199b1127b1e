/*
 * Loops forever from Start, a three-second cycle: dog shows for two seconds with this Image
 * hidden, then the Image shows for one second with dog hidden.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PlayButtonAnim : MonoBehaviour {

	public GameObject dog;

	// Use this for initialization
	void Start () {
		StartCoroutine(Eyes());
	}

	IEnumerator Eyes()
	{
		while (true)
		{
			dog.SetActive(true);
			GetComponent<Image>().enabled = false;				
			yield return new WaitForSeconds(2f);
			GetComponent<Image>().enabled = true;
			dog.SetActive(false);
			yield return new WaitForSeconds(1f);
		}
		
		
	}
}
