/*
 * Plays this object's sound, forces a garbage collection, then loads the NailCutMedium scene.
 */
using UnityEngine;
using System;
public class CleaningToCutMedium : MonoBehaviour {

	public void NextLevel(){
	
		GetComponent<AudioSource>().Play();
		System.GC.Collect();
		Application.LoadLevel ("NailCutMedium");
		
	}
}
