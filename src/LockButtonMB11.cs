/*
 * Hides lock icons that are already unlocked at startup and opens the unlock dialogue for items 41
 * to 45. Start reads the keys unlock41 to unlock45 from PlayerPrefs and, for each one equal to 1,
 * destroys five objects found by name. Each LockButton method writes its item number into the
 * static LockButtonMB1.prefCount, which the other lock button classes share, and then shows the
 * background and the dialogue.
 */
using UnityEngine;

public class LockButtonMB11 : MonoBehaviour
{
	private int val41;
	private int val42;
	private int val43;
	private int val44;
	private int val45;
	
	public GameObject dialogue;
	public GameObject bG;
	
	//Start is called before the first frame update
	void Start ()
	{
		// GetInt returns 0 for a missing key, so an item that was never saved stays locked.
		val41 = PlayerPrefs.GetInt ("unlock41");
		val42 = PlayerPrefs.GetInt ("unlock42");
		val43 = PlayerPrefs.GetInt ("unlock43");
		val44 = PlayerPrefs.GetInt ("unlock44");
		val45 = PlayerPrefs.GetInt ("unlock45");
		
		// For example, unlock41 saved as 1 removes the objects named Lock1SmallP 15 through
		// Lock1SmallP 19, while any other value, such as 0 or 2, leaves them in place.
		if (val41 == 1) {
			// GameObject.Find matches only active objects, so an inactive icon with this name is
			// not found.
			GameObject thumbSP1 = GameObject.Find ("Lock1SmallP 15");
			Object.Destroy(thumbSP1);
			GameObject thumbSP2 = GameObject.Find ("Lock1SmallP 16");
			Object.Destroy(thumbSP2);
			GameObject thumbSP3 = GameObject.Find ("Lock1SmallP 17");
			Object.Destroy(thumbSP3);
			GameObject thumbSP4 = GameObject.Find ("Lock1SmallP 18");
			Object.Destroy(thumbSP4);
			GameObject thumbSP5 = GameObject.Find ("Lock1SmallP 19");
			Object.Destroy(thumbSP5);
		}
		// The remaining blocks repeat this pattern, with the names Lock2 to Lock5 paired with the
		// keys unlock42 to unlock45.
		if (val42 == 1) {
			GameObject indexSP1 = GameObject.Find ("Lock2SmallP 15");
			Object.Destroy(indexSP1);
			GameObject indexSP2 = GameObject.Find ("Lock2SmallP 16");
			Object.Destroy(indexSP2);
			GameObject indexSP3 = GameObject.Find ("Lock2SmallP 17");
			Object.Destroy(indexSP3);
			GameObject indexSP4 = GameObject.Find ("Lock2SmallP 18");
			Object.Destroy(indexSP4);
			GameObject indexSP5 = GameObject.Find ("Lock2SmallP 19");
			Object.Destroy(indexSP5);
		}
		
		if (val43 == 1) {
			GameObject middleSP1 = GameObject.Find ("Lock3SmallP 15");
			Object.Destroy(middleSP1);
			GameObject middleSP2 = GameObject.Find ("Lock3SmallP 16");
			Object.Destroy(middleSP2);
			GameObject middleSP3 = GameObject.Find ("Lock3SmallP 17");
			Object.Destroy(middleSP3);
			GameObject middleSP4 = GameObject.Find ("Lock3SmallP 18");
			Object.Destroy(middleSP4);
			GameObject middleSP5 = GameObject.Find ("Lock3SmallP 19");
			Object.Destroy(middleSP5);
		}
		if (val44 == 1) {
			GameObject ringSP1 = GameObject.Find ("Lock4SmallP 15");
			Object.Destroy(ringSP1);
			GameObject ringSP2 = GameObject.Find ("Lock4SmallP 16");
			Object.Destroy(ringSP2);
			GameObject ringSP3 = GameObject.Find ("Lock4SmallP 17");
			Object.Destroy(ringSP3);
			GameObject ringSP4 = GameObject.Find ("Lock4SmallP 18");
			Object.Destroy(ringSP4);
			GameObject ringSP5 = GameObject.Find ("Lock4SmallP 19");
			Object.Destroy(ringSP5);
		}
		if (val45 == 1) {
			GameObject smallSP1 = GameObject.Find ("Lock5SmallP 15");
			Object.Destroy(smallSP1);
			GameObject smallSP2 = GameObject.Find ("Lock5SmallP 16");
			Object.Destroy(smallSP2);
			GameObject smallSP3 = GameObject.Find ("Lock5SmallP 17");
			Object.Destroy(smallSP3);
			GameObject smallSP4 = GameObject.Find ("Lock5SmallP 18");
			Object.Destroy(smallSP4);
			GameObject smallSP5 = GameObject.Find ("Lock5SmallP 19");
			Object.Destroy(smallSP5);
		}
	}
	
	//These methods open the unlock dialogue for a specific item
	
	public void LockButton1()
	{
		// The lock button pressed last sets prefCount, so this value holds only until another lock
		// button is pressed.
		LockButtonMB1.prefCount = 41;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
	public void LockButton2()
	{
		LockButtonMB1.prefCount = 42;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
	public void LockButton3()
	{
		LockButtonMB1.prefCount = 43;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
	public void LockButton4()
	{
		LockButtonMB1.prefCount = 44;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
	public void LockButton5()
	{
		LockButtonMB1.prefCount = 45;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
}
