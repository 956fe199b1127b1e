/*
 * Destroys itself at Start when PlayerPrefs unlock21 is 1; LockButton7 stores 21 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB6 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val21;
	void Start()
	{
		val21=PlayerPrefs.GetInt("unlock21");
	if(val21==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=21;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
