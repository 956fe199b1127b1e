using UnityEngine;
using UnityEngine.Advertisements;

public class LockButtonMB3 : MonoBehaviour
{
	private int val8;
	
	public GameObject dialogue;
	public GameObject bG;
	
	//Start is called before the first frame update
	void Start ()
	{
		val8 = PlayerPrefs.GetInt ("unlock8"); 	// retrive the value from preferences, if the product exists.
		if (val8 == 1)
		{
			Object.Destroy(gameObject);		// if the object found in registry, delete it.
		}
	}
	
	public void LockButton()
	{
		// Sets id 8 before opening the dialogue, matching the unlock8 key read in Start.
		LockButtonMB1.prefCount = 8;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
}
