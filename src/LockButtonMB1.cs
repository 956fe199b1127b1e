using UnityEngine;
using UnityEngine.Advertisements;

public class LockButtonMB1 : MonoBehaviour
{
	public GameObject dialogue;
	public GameObject bG;
	/// <summary>
	/// Shared by every lock button. Each LockButton method overwrites it with its own id before
	/// showing the dialogue, so the last tap wins.
	/// </summary>
	public static int prefCount;
	
	private int val6;
	
	//Start is called before the first frame update
	void Start()
	{
		// GetInt returns 0 for a missing key, so only a stored 1 counts as unlocked.
		val6 = PlayerPrefs.GetInt ("unlock6"); 	// retrive the value from preferences, if the product exists.
		if (val6 == 1)
		{
			Object.Destroy(gameObject);		// if the object found in registry, delete it.
		}
	}
	
	public void LockButton6()
	{
		prefCount = 6;
		bG.SetActive(true);
		dialogue.SetActive(true);
		
	}
}
