using UnityEngine;

/// <summary>
/// Floating score popup that rises faster than the number label and lasts 0.3 s.
/// </summary>
public class Score : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.Translate (Vector3.up * Time.deltaTime * 5);
		Destroy (gameObject, 0.3f);
	}
}
