/*
 * Plays this object's sound, forces a garbage collection, then loads the NailCut scene.
 */
using UnityEngine;
using System;

public class CtoNailCutD : MonoBehaviour {

	public void CleaningToNail(){
		
		GetComponent<AudioSource>().Play();
		System.GC.Collect();
		Application.LoadLevel ("NailCut");
		
	}
}
