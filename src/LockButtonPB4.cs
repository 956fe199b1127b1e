/*
 * Destroys itself at Start when PlayerPrefs unlock14 is 1; LockButton7 stores 14 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB4 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val14;
	void Start()
	{
		val14=PlayerPrefs.GetInt("unlock14");
	if(val14==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=14;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
