using UnityEngine;

public class ScrollingScript : MonoBehaviour {

	//speed of the layer
	public Vector2 speed = new Vector2(2, 2);
	
	//The direction the object is moving in.
	public Vector2 direction = new Vector2(-1, 0);
	
	//check if the object is moving with camera
	public bool isLinkedToCamera = false;
	// Update is called once per frame
	void Update () {
		// The object is destroyed ten seconds after its first Update; later calls repeat the
		// request.
		Destroy(gameObject, 10);
		
		Vector3 movement = new Vector3(
			speed.x * direction.x,
			speed.y * direction.y,
			0 );
		
		// Speed 2 with direction -1 moves the layer two units left per second.
		movement *= Time.deltaTime;
		transform.Translate(movement);
		
		// Move the camera
		if(isLinkedToCamera)
		{
			Camera.main.transform.Translate(movement);
		}
	}
}
