/*
 * Opens the ring panel: hides rings, shows rpanel and cButton, and disables the 2D colliders of
 * active objects tagged ST1 so they stop receiving clicks while the panel is open.
 */
using UnityEngine;
using System.Collections.Generic;

public class RingPanelManage : MonoBehaviour {

	public GameObject rpanel;
	public GameObject cButton;
	public List<GameObject> rings = new List<GameObject> ();

	public void RingPanelM()
	{
		foreach (GameObject g in rings) {

			g.SetActive (false);	
		}
		rpanel.SetActive (true);
		cButton.SetActive (true);

        GameObject[] decoT = GameObject.FindGameObjectsWithTag("ST1");
        foreach (GameObject deco in decoT)
        {

			deco.GetComponent<Collider2D> ().enabled = false;
        }

	}
}
