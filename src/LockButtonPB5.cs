/*
 * Destroys itself at Start when PlayerPrefs unlock15 is 1; LockButton7 stores 15 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB5 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val15;
	void Start()
	{
		val15=PlayerPrefs.GetInt("unlock15");
	if(val15==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=15;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
