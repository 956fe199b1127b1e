/*
 * Close hides both the assigned background and the dialogue objects, closing the dialogue panel.
 */
using UnityEngine;

public class CrossScript : MonoBehaviour
{
	public GameObject dialogue;

	public GameObject bG;

	public void Close()
	{
		this.bG.SetActive(false);
		this.dialogue.SetActive(false);
	}
}
