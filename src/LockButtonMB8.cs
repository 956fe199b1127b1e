/*
 * Destroys itself at Start when PlayerPrefs unlock28 is 1; LockButton stores 28 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonMB8 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val28;
	void Start()
	{
		val28=PlayerPrefs.GetInt("unlock28");
	if(val28==1){Destroy(gameObject);}
	}
	public void LockButton()
	{
	LockButtonMB1.prefCount=28;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
