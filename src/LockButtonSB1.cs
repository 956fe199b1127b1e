/*
 * Destroys itself at Start when PlayerPrefs unlock1 is 1; LockButton7 stores 1 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB1 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val1;
	void Start()
	{
		val1=PlayerPrefs.GetInt("unlock1");
	if(val1==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=1;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
