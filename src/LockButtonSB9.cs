/*
 * Destroys itself at Start when PlayerPrefs unlock19 is 1; LockButton7 stores 19 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB9 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val19;
	void Start()
	{
		val19=PlayerPrefs.GetInt("unlock19");
	if(val19==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=19;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
