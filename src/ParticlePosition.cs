using UnityEngine;

/// <summary>
/// Forces this renderer onto the ForeGround layer every frame so it draws above the scene.
/// </summary>
public class ParticlePosition : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		gameObject.GetComponent<Renderer>().sortingLayerName = "ForeGround";
		gameObject.GetComponent<Renderer>().sortingOrder = 4;
	}
}
