/*
 * Destroys itself at Start when PlayerPrefs unlock3 is 1; LockButton7 stores 3 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB3 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val3;
	void Start()
	{
		val3=PlayerPrefs.GetInt("unlock3");
	if(val3==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=3;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
