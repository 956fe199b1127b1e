/*
 * Destroys itself at Start when PlayerPrefs unlock4 is 1; LockButton7 stores 4 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB4 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val4;
	void Start()
	{
		val4=PlayerPrefs.GetInt("unlock4");
	if(val4==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=4;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
