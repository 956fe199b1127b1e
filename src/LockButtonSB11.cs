/*
 * Removes groups of small lock icons by name at Start and offers five lock buttons that each
 * record a slot number and open the dialogue. Start reads PlayerPrefs keys unlock31 to unlock35,
 * and for each one equal to 1 it destroys the five objects LockNSmallP 5 to LockNSmallP 9, where N
 * runs from 1 for unlock31 up to 5 for unlock35. LockButton1 to LockButton5 store 31 to 35 in
 * LockButtonMB1.prefCount, in the same order.
 */
using UnityEngine;

public class LockButtonSB11 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val31;
	int val32;
	int val33;
	int val34;
	int val35;
	void Start()
	{
		// A key that was never saved reads as 0, so its icons stay; GameObject.Find only matches
		// active objects, so each icon must be active when Start runs.
		val31=PlayerPrefs.GetInt("unlock31");
		val32=PlayerPrefs.GetInt("unlock32");
		val33=PlayerPrefs.GetInt("unlock33");
		val34=PlayerPrefs.GetInt("unlock34");
		val35=PlayerPrefs.GetInt("unlock35");
	if(val31==1){
	Destroy(GameObject.Find("Lock1SmallP 5"));
	Destroy(GameObject.Find("Lock1SmallP 6"));
	Destroy(GameObject.Find("Lock1SmallP 7"));
	Destroy(GameObject.Find("Lock1SmallP 8"));
	Destroy(GameObject.Find("Lock1SmallP 9"));            
	}
	if(val32==1){
	Destroy(GameObject.Find("Lock2SmallP 5"));
	Destroy(GameObject.Find("Lock2SmallP 6"));
	Destroy(GameObject.Find("Lock2SmallP 7"));
	Destroy(GameObject.Find("Lock2SmallP 8"));
	Destroy(GameObject.Find("Lock2SmallP 9"));             
	}
	if(val33==1){
	Destroy(GameObject.Find("Lock3SmallP 5"));
	Destroy(GameObject.Find("Lock3SmallP 6"));
	Destroy(GameObject.Find("Lock3SmallP 7"));
	Destroy(GameObject.Find("Lock3SmallP 8"));
	Destroy(GameObject.Find("Lock3SmallP 9"));             
	}
	if(val34==1){
	Destroy(GameObject.Find("Lock4SmallP 5"));
	Destroy(GameObject.Find("Lock4SmallP 6"));
	Destroy(GameObject.Find("Lock4SmallP 7"));
	Destroy(GameObject.Find("Lock4SmallP 8"));
	Destroy(GameObject.Find("Lock4SmallP 9"));             
	}
	if(val35==1){
	Destroy(GameObject.Find("Lock5SmallP 5"));
	Destroy(GameObject.Find("Lock5SmallP 6"));
	Destroy(GameObject.Find("Lock5SmallP 7"));
	Destroy(GameObject.Find("Lock5SmallP 8"));
	Destroy(GameObject.Find("Lock5SmallP 9"));             
	}
	}
	public void LockButton1()
	{
		LockButtonMB1.prefCount=31;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
	public void LockButton2()
	{
		LockButtonMB1.prefCount=32;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
	/// <summary>
	/// Example: LockButton3 stores 33, the same number as key unlock33, whose value 1 clears the
	/// Lock3SmallP icons.
	/// </summary>
	public void LockButton3()
	{
		LockButtonMB1.prefCount=33;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
	public void LockButton4()
	{
		LockButtonMB1.prefCount=34;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
	public void LockButton5()
	{
		LockButtonMB1.prefCount=35;
		bG.SetActive(true);
		dialogue.SetActive(true);
	}
}
