using UnityEngine;
using UnityEngine.Advertisements;

public class LockButtonMB4 : MonoBehaviour
{
	private int val9;
	
	public GameObject dialogue;
	public GameObject bG;
	
	//Start is called before the first frame update
	void Start ()
	{
		val9 = PlayerPrefs.GetInt ("unlock9"); 	// retrive the value from preferences, if the product exists.
		if (val9 == 1)
		{
			Object.Destroy(gameObject);		// if the object found in registry, delete it.
		}
	}
	
	public void LockButton()
	{
		// Sets id 9 before opening the dialogue, matching the unlock9 key read in Start.
		LockButtonMB1.prefCount = 9;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
}
