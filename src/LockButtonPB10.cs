/*
 * Destroys itself at Start when PlayerPrefs unlock25 is 1; LockButton7 stores 25 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB10 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val25;
	void Start()
	{
		val25=PlayerPrefs.GetInt("unlock25");
	if(val25==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{
	LockButtonMB1.prefCount=25;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
