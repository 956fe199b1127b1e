/*
 * Sets this object's sprite from handslist, using HandActiveDark.handselected as a one-based
 * index.
 */
using UnityEngine;
using System.Collections.Generic;

public class NailPolishScene : MonoBehaviour {
	public List<Sprite> handslist;

	void Start () {
		gameObject.GetComponent<SpriteRenderer> ().sprite = this.handslist [HandActiveDark.handselected - 1];
	}
}
