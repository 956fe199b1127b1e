/*
 * Destroys itself at Start when PlayerPrefs unlock5 is 1; LockButton7 stores 5 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB5 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val5;
	void Start()
	{
		val5=PlayerPrefs.GetInt("unlock5");
	if(val5==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=5;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
