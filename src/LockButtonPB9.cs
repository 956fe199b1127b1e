/*
 * Destroys itself at Start when PlayerPrefs unlock24 is 1; LockButton7 stores 24 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB9 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val24;
	void Start()
	{
		val24=PlayerPrefs.GetInt("unlock24");
	if(val24==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=24;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
