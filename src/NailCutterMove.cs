/*
 * Slides this object to a fixed point at 10 units per second; on arrival it shows sceneCutter and
 * deactivates itself, which stops this Update.
 */
using UnityEngine;

public class NailCutterMove : MonoBehaviour {

	public GameObject sceneCutter;
	Vector3 nextPos = new Vector3 (-1.75f, 2.5f, 0.0f);

	
	// Update is called once per frame
	void Update () {

        PositionChanging ();
        if(transform.position == nextPos)
        {
            sceneCutter.SetActive(true);
			gameObject.SetActive(false);

		}
	}
	void PositionChanging(){
		transform.position = Vector3.MoveTowards (transform.position, nextPos, 10 * Time.deltaTime);
	}

}
