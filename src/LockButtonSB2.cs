/*
 * Destroys itself at Start when PlayerPrefs unlock2 is 1; LockButton7 stores 2 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB2 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val2;
	void Start()
	{
		val2=PlayerPrefs.GetInt("unlock2");
	if(val2==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=2;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
