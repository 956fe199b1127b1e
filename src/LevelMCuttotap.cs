using UnityEngine;
using Vectrosity;

public class LevelMCuttotap : MonoBehaviour {
	
	
	
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){
		
		// The scene name must be listed in the build settings, or loading fails.
		Application.LoadLevel ("TapHereMedium");
	}
}
