/*
 * Plays a click, forces garbage collection, loads NailPolishLight, then calls MNP.ShowPreloader.
 */
using UnityEngine;

public class NailToTapL : MonoBehaviour {

	public void NailNextW(){
		GetComponent<AudioSource>().Play(); 
		System.GC.Collect();
		Application.LoadLevel("NailPolishLight");
		MNP.ShowPreloader("Loading", "Please Wait");
	}
}
