/*
 * Destroys itself at Start when PlayerPrefs unlock16 is 1; LockButton7 stores 16 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonSB6 : MonoBehaviour {
	private int val16;
	public GameObject dialogue;
	public GameObject bG;
	void Start()
	{val16=PlayerPrefs.GetInt("unlock16");
	if(val16==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{LockButtonMB1.prefCount=16;
	bG.SetActive(true);
	dialogue.SetActive(true);}
}
