/*
 * Destroys itself at Start when PlayerPrefs unlock27 is 1; LockButton stores 27 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonMB7 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val27;
	void Start()
	{
		val27=PlayerPrefs.GetInt("unlock27");
	if(val27==1){Destroy(gameObject);}
	}
	public void LockButton()
	{
	LockButtonMB1.prefCount=27;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
