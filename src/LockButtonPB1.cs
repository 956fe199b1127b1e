/*
 * Destroys itself at Start when PlayerPrefs unlock11 is 1; LockButton7 stores 11 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB1 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val11;
	void Start()
	{
		val11=PlayerPrefs.GetInt("unlock11");
	if(val11==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=11;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
