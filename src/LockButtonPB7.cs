/*
 * Destroys itself at Start when PlayerPrefs unlock22 is 1; LockButton7 stores 22 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB7 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val22;
	void Start()
	{
		val22=PlayerPrefs.GetInt("unlock22");
	if(val22==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=22;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
