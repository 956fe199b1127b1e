/*
 * Destroys itself at Start when PlayerPrefs unlock13 is 1; LockButton7 stores 13 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB3 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val13;
	void Start()
	{
		val13=PlayerPrefs.GetInt("unlock13");
	if(val13==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=13;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
