/*
 * Destroys itself at Start when PlayerPrefs unlock17 is 1; LockButton7 stores 17 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB7 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val17;
	void Start()
	{
		val17=PlayerPrefs.GetInt("unlock17");
	if(val17==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=17;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
