using UnityEngine;

public class SoundActivePanels : MonoBehaviour {
	
	// Use this for initialization
    void Start () {
        // Start runs once per object, so the sound plays on first activation only.
        gameObject.GetComponent<AudioSource>().Play ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
