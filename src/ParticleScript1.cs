using UnityEngine;

/// <summary>
/// Puts the particle renderer at order 6 on ForeGround, above the order-4 particles.
/// </summary>
public class ParticleScript1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		GetComponent<Renderer>().sortingOrder = 6;
		GetComponent<Renderer>().sortingLayerName = "ForeGround";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
