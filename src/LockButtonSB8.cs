/*
 * Destroys itself at Start when PlayerPrefs unlock18 is 1; LockButton7 stores 18 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB8 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val18;
	void Start()
	{
		val18=PlayerPrefs.GetInt("unlock18");
	if(val18==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=18;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
