using UnityEngine;

public class NailToTapD : MonoBehaviour {
	
	/// <summary>
	/// Frees memory before the polish scene loads, then shows the loading preloader.
	/// </summary>
	public void NailNext(){
		GetComponent<AudioSource>().Play(); 
		System.GC.Collect();
		Application.LoadLevel("NailPolish");
		MNP.ShowPreloader("Loading", "Please Wait"); // MNP: loading when jump to next scence 
	}                           	
}
