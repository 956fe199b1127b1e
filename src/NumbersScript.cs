using UnityEngine;

/// <summary>
/// Floating number label that drifts upward and removes itself shortly after spawning.
/// </summary>
public class NumbersScript : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.Translate (Vector3.up * Time.deltaTime * 3);
		// Re-scheduling the same destroy each frame is harmless; the object goes about 0.7 s after
		// spawning.
		Destroy (gameObject, 0.7f);
	}


}
