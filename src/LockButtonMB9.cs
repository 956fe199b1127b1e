/*
 * Destroys itself at Start when PlayerPrefs unlock29 is 1; LockButton stores 29 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonMB9 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val29;
	void Start()
	{
		val29=PlayerPrefs.GetInt("unlock29");
	if(val29==1){Destroy(gameObject);}
	}
	public void LockButton()
	{
	LockButtonMB1.prefCount=29;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
