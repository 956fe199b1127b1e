/*
 * Destroys itself at Start when PlayerPrefs unlock12 is 1; LockButton7 stores 12 in
 * LockButtonMB1.prefCount, then shows bG and dialogue.
 */
using UnityEngine;

public class LockButtonPB2 : MonoBehaviour {
	private int val12;
	public GameObject dialogue;
	public GameObject bG;
	void Start()
	{val12=PlayerPrefs.GetInt("unlock12");
	if(val12==1){Destroy(gameObject);}
	}
	public void LockButton7()
	{LockButtonMB1.prefCount=12;
	bG.SetActive(true);
	dialogue.SetActive(true);}
}
