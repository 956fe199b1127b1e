/*
 * On click, shows NailFingers and handButton, hides self, and snaps each object in nailColored
 * back to origNail's position, rotation and scale.
 */
using UnityEngine;
using System.Collections.Generic;

public class TapD1 : MonoBehaviour 
{
	public Sprite test;
	public GameObject NailFingers;
	public GameObject self;
	public GameObject handButton;

	public List<GameObject> nailColored;
	public GameObject origNail;
	// Use this for initialization
	void Start () 
	{
	
		
	}
	void Update()
	{
	}
	void OnMouseDown()
	{
		NailFingers.SetActive (true);
		// If self is this object, deactivating it still lets the rest of this handler run.
		self.SetActive (false);
		handButton.SetActive (true);
	foreach(GameObject nailparts in nailColored)
	{
		nailparts.transform.position=origNail.transform.position;
			nailparts.transform.rotation=origNail.transform.rotation;
			nailparts.transform.localScale=origNail.transform.localScale;
	}
	}
}
