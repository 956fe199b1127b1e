using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Picks the hand sprite chosen earlier; handselected is 1-based.
/// </summary>
public class NailCutScene : MonoBehaviour {
	public List<Sprite> handslist;
	// Use this for initialization
	void Start () {
		// Index is handselected - 1; a value of 0 or above the list size throws.
		gameObject.GetComponent<SpriteRenderer> ().sprite = this.handslist [HandActiveDark.handselected - 1];
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
