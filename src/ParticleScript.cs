using UnityEngine;

/// <summary>
/// One-shot particle effect drawn on ForeGround that removes itself after 3 seconds.
/// </summary>
public class ParticleScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		GetComponent<Renderer>().sortingOrder = 6;
		GetComponent<Renderer>().sortingLayerName = "ForeGround";
		Destroy(gameObject, 3f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
