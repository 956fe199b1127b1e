/*
 * Destroys itself at Start when PlayerPrefs unlock26 is 1; LockButton stores 26 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonMB6 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val26;
	void Start()
	{
		val26=PlayerPrefs.GetInt("unlock26");
	if(val26==1){Destroy(gameObject);}
	}
	public void LockButton()
	{
	LockButtonMB1.prefCount=26;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
