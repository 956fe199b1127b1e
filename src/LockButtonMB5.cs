using UnityEngine;
using UnityEngine.Advertisements;

public class LockButtonMB5 : MonoBehaviour
{
	private int val10;
	
	public GameObject dialogue;
	public GameObject bG;
	
	//Start is called before the first frame update
	void Start ()
	{
		val10 = PlayerPrefs.GetInt ("unlock10"); 	// retrive the value from preferences, if the product exists.
		if (val10 == 1)
		{
			Object.Destroy(gameObject);		// if the object found in registry, delete it.
		}
	}
	
	public void LockButton()
	{
		// Sets id 10 before opening the dialogue, matching the unlock10 key read in Start.
		LockButtonMB1.prefCount = 10;
		bG.SetActive(true);
		dialogue.SetActive(true);	
	}
}
