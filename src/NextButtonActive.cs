/*
 * Shows nextButton once the cotton bar reaches 0.99 and the towel bar is exactly 1; nothing hides
 * it.
 */
using UnityEngine;
using UnityEngine.UI;

public class NextButtonActive : MonoBehaviour {
	public Image cottonFront;
	public Image towelFront;
	public GameObject nextButton;
	// Update is called once per frame
	void Update () {
		if (cottonFront.fillAmount >= 0.99f && towelFront.fillAmount == 1) {
			nextButton.SetActive(true);		
		}
	}
}
