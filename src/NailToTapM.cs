/*
 * Plays a click, forces garbage collection, loads NailPolishMeduim, then calls MNP.ShowPreloader.
 */
using UnityEngine;

public class NailToTapM : MonoBehaviour {

	public void NailNextM(){
		GetComponent<AudioSource>().Play (); 
		System.GC.Collect();
		Application.LoadLevel("NailPolishMeduim");
		MNP.ShowPreloader("Loading", "Please Wait");
	}
}
