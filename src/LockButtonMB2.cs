using UnityEngine;
using UnityEngine.Advertisements;

public class LockButtonMB2 : MonoBehaviour
{
	private int val7;
	
	public GameObject dialogue;
	public GameObject bG;
	
	//Start is called before the first frame update
	void Start ()
	{
		val7 = PlayerPrefs.GetInt ("unlock7"); 	// retrive the value from preferences, if the product exists.
		if (val7 == 1)
		{
			Object.Destroy(gameObject);		// if the object found in registry, delete it.
		}
	}
	
	public void LockButton7()
	{
		// Sets id 7 before opening the dialogue, matching the unlock7 key read in Start.
		LockButtonMB1.prefCount = 7;
		bG.SetActive(true);
		dialogue.SetActive(true);
		
	}
}
