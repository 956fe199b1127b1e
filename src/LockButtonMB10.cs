using UnityEngine;
using UnityEngine.Advertisements;

public class LockButtonMB10 : MonoBehaviour
{
	private int val30;
	
	public GameObject dialogue;
	public GameObject bG;
	
	//Start is called before the first frame update
	void Start ()
	{
		val30 = PlayerPrefs.GetInt ("unlock30"); 	// retrive the value from preferences, if the product exists.
		if (val30 == 1)
		{
			Object.Destroy(gameObject);		// if the object found in registry, delete it.
		}
	}
	
	public void LockButton()
	{
		// Sets id 30 before opening the dialogue, matching the unlock30 key read in Start.
		LockButtonMB1.prefCount = 30;
		bG.SetActive(true);
		dialogue.SetActive(true);	
	}
}
