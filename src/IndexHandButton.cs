/*
 * Leaves the polish view for the hand view: it hides polishChoose and this object, shows tapHand,
 * and snaps each nail in nailColored onto indexNail. IndexTap moves the nails back.
 */
using UnityEngine;
using System.Collections.Generic;
using Vectrosity;

public class IndexHandButton : MonoBehaviour {
	 
	public GameObject polishChoose;
	public GameObject tapHand;

	public List<GameObject> nailColored;

	public GameObject indexNail;
	
	// Use this for initialization
	void Start () {
		

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void HandManage(){
		polishChoose.SetActive(false);
		tapHand.SetActive(true);
		this.gameObject.SetActive(false);

		foreach (GameObject g in nailColored) {
			g.transform.position = indexNail.transform.position ;
			g.transform.rotation = indexNail.transform.rotation ;
			// The zero z scale flattens each nail, and an empty list moves nothing.
			g.transform.localScale = new Vector3(0.23f,0.23f,0.0f);
		}
	}

}
