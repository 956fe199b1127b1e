using UnityEngine;

public class SoundFinalButton : MonoBehaviour {
	

	// Use this for initialization
    void Start () {
        // The sound plays once, when this object first becomes active.
        gameObject.GetComponent<AudioSource>().Play ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
