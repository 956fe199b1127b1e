/*
 * Moves the hat's Rigidbody2D to follow the mouse horizontally. Each frame, the mouse x is clamped
 * to the range computed in Start, and the hat is held at a fixed height.
 */
using UnityEngine;

public class HatController : MonoBehaviour {

	private float maxWidth;
	public Camera cam;
	void Start () {

		if (cam == null) {
		
			cam=	Camera.main;
		}
		Vector3 upperCorner = new Vector3 (Screen.width, Screen.height, 0.0f);
		Vector3 targetWidth = cam.ScreenToWorldPoint (upperCorner);
		float hatsize = GetComponent<Renderer>().bounds.extents.x;
		// The hat's whole half-width stays inside the edge. For example, an edge at 5 and extents
		// of 0.6 give ±4.4.
		maxWidth =targetWidth.x-hatsize;

	}
	
	// Update is called once per frame
	void Update () {

		Vector3 mousePos = cam.ScreenToWorldPoint(Input.mousePosition);
		Vector3 moveHat= new Vector3(mousePos.x,0f,0f);
		GetComponent<Rigidbody2D>().MovePosition(moveHat);

		float newHatX = Mathf.Clamp (moveHat.x, -maxWidth, maxWidth);
		moveHat = new Vector3 (newHatX, -2.426f, moveHat.z);
		GetComponent<Rigidbody2D> ().MovePosition (moveHat);
	
	}
}
