/*
 * Plays this object's sound, forces a garbage collection, then loads the NailCutLight scene.
 */
using UnityEngine;
using System;

public class CLightToCutLight : MonoBehaviour {

	public void NextLevel(){

		GetComponent<AudioSource>().Play();
		System.GC.Collect();
		Application.LoadLevel ("NailCutLight");
		
	}
}
