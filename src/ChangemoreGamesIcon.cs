/*
 * Cycles a UI Image through the first three sprites of Listoficons every three seconds, starting
 * three seconds after Start.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public class ChangemoreGamesIcon : MonoBehaviour {
	
	public List<Sprite> Listoficons;
	int index = 0;
	// Use this for initialization
	void Start () {
		Invoke ("changeicone", 3);
	}
	
	private void changeicone() {
		
		print ("changeicone");
		
		gameObject.GetComponent<Image>().sprite = ((Listoficons[index]));
		
		index++;
		if (index > 2) {
			index = 0;
		}
		Invoke ("changeicone", 3);
	}
}
