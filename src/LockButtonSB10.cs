/*
 * Destroys itself at Start when PlayerPrefs unlock20 is 1; LockButton7 stores 20 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB10 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val20;
	void Start()
	{
		val20=PlayerPrefs.GetInt("unlock20");
	if(val20==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=20;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
