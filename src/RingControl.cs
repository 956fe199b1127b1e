/*
 * Blinks each item by toggling its active state at start, again at 0.1 s and every 0.3 s after;
 * releasing the mouse over this collider hides all items and stops the blinking.
 */
using UnityEngine;
using System.Collections.Generic;

public class RingControl : MonoBehaviour {

	public List<GameObject> items = new List<GameObject>();
	// Use this for initialization
	void Start () {
		OnOff ();
		InvokeRepeating ("OnOff", 0.1f, 0.3f);
	}

	void OnOff()
	{

		foreach (GameObject g in items) {

			if(g!=null)
			g.SetActive(!g.activeSelf);

		}
	}
	void OnMouseUp()
	{
		foreach (GameObject g in items) {
			
			g.SetActive(false);
		
		}
		CancelInvoke ();
	}
}
