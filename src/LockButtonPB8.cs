/*
 * Destroys itself at Start when PlayerPrefs unlock23 is 1; LockButton7 stores 23 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB8 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val23;
	void Start()
	{
		val23=PlayerPrefs.GetInt("unlock23");
	if(val23==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=23;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
