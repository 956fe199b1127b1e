/*
 * On a press over this object's collider, opens the polish scene and the hand button, hides self,
 * and restores each nail in nailColored to origNail's position, rotation and scale.
 */
using UnityEngine;
using System.Collections.Generic;
using Vectrosity;
public class IndexTap : MonoBehaviour {
	
	
	public GameObject polishScene;
	public GameObject self;
	public GameObject handButton;	
	public List<GameObject> nailColored;
	public GameObject origNail;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){
		polishScene.SetActive (true); 
		handButton.SetActive (true);
		self.SetActive(false);	

	
		// Copying the scale as well undoes the 0.23 scale set by IndexHandButton.HandManage.
		foreach (GameObject g in nailColored) {
			g.transform.position = origNail.transform.position;
			g.transform.rotation = origNail.transform.rotation;
			g.transform.localScale = origNail.transform.localScale;
		}
		
	}
}
