/*
 * Shows the panel and cButton together, reversing what BraceletReset hides.
 */
using UnityEngine;

public class BreslettePanelActive : MonoBehaviour {

	public GameObject panel;
	public GameObject cButton;

	public void BActive(){
		panel.SetActive (true);
		cButton.SetActive (true);
	}
}
