using UnityEngine;

public class ScrollScrit : MonoBehaviour {

	public float speed=0.5f;
	
	// Use this for initialization
	
	void Start () {
		GetComponent<Renderer>().sortingLayerName="ForeGround";
		GetComponent<Renderer>().sortingOrder = 11;
	}
	
	// Update is called once per frame
	void Update () {
	
		// The offset tracks total time, so at speed 0.5 it reaches 2 after four seconds.
		Vector2 offset= new Vector2(Time.time * speed ,0);
		GetComponent<Renderer>().material.mainTextureOffset= offset;

	}
}
