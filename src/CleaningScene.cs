/*
 * Shows the hand sprite chosen by HandActiveDark.handselected on this object's SpriteRenderer at
 * start.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class CleaningScene : MonoBehaviour
{

    public List<Sprite> handslist;
	
	void Start ()
	{
		// handselected is one-based: 1 picks handslist[0], and 0 or past the list end throws.
		gameObject.GetComponent<SpriteRenderer>().sprite = handslist[HandActiveDark.handselected - 1];
    }

	
	void Update()
	{
    }


}
