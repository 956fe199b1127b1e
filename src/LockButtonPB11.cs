/*
 * Removes groups of small lock icons by name at Start and offers five lock buttons that each
 * record a slot number and open the dialogue. Start reads PlayerPrefs keys unlock36 to unlock40,
 * and for each one equal to 1 it destroys the five objects LockNSmallP 10 to LockNSmallP 14, where
 * N runs from 1 for unlock36 up to 5 for unlock40. LockButton1 to LockButton5 store 36 to 40 in
 * LockButtonMB1.prefCount, in the same order.
 */
using UnityEngine;

public class LockButtonPB11 : MonoBehaviour {
	public GameObject dialogue;
	public GameObject bG;
	int val36;
	int val37;
	int val38;
	int val39;
	int val40;
	void Start()
	{
		// A key that was never saved reads as 0, so its icons stay; GameObject.Find only matches
		// active objects, so each icon must be active when Start runs.
		val36=PlayerPrefs.GetInt("unlock36");
		val37=PlayerPrefs.GetInt("unlock37");
		val38=PlayerPrefs.GetInt("unlock38");
		val39=PlayerPrefs.GetInt("unlock39");
		val40=PlayerPrefs.GetInt("unlock40");
	if(val36==1){
	Destroy(GameObject.Find("Lock1SmallP 10"));
	Destroy(GameObject.Find("Lock1SmallP 11"));
	Destroy(GameObject.Find("Lock1SmallP 12"));
	Destroy(GameObject.Find("Lock1SmallP 13"));
	Destroy(GameObject.Find("Lock1SmallP 14"));            
	}
	if(val37==1){
	Destroy(GameObject.Find("Lock2SmallP 10"));
	Destroy(GameObject.Find("Lock2SmallP 11"));
	Destroy(GameObject.Find("Lock2SmallP 12"));
	Destroy(GameObject.Find("Lock2SmallP 13"));
	Destroy(GameObject.Find("Lock2SmallP 14"));             
	}
	if(val38==1){
	Destroy(GameObject.Find("Lock3SmallP 10"));
	Destroy(GameObject.Find("Lock3SmallP 11"));
	Destroy(GameObject.Find("Lock3SmallP 12"));
	Destroy(GameObject.Find("Lock3SmallP 13"));
	Destroy(GameObject.Find("Lock3SmallP 14"));             
	}
	if(val39==1){
	Destroy(GameObject.Find("Lock4SmallP 10"));
	Destroy(GameObject.Find("Lock4SmallP 11"));
	Destroy(GameObject.Find("Lock4SmallP 12"));
	Destroy(GameObject.Find("Lock4SmallP 13"));
	Destroy(GameObject.Find("Lock4SmallP 14")); 	             
	}
	if(val40==1){
	Destroy(GameObject.Find("Lock5SmallP 10"));
	Destroy(GameObject.Find("Lock5SmallP 11"));
	Destroy(GameObject.Find("Lock5SmallP 12"));
	Destroy(GameObject.Find("Lock5SmallP 13"));
	Destroy(GameObject.Find("Lock5SmallP 14"));             
	}
	}
	public void LockButton1()
	{
	LockButtonMB1.prefCount=36;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
	public void LockButton2()
	{
	LockButtonMB1.prefCount=37;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
	/// <summary>
	/// Example: LockButton3 stores 38, the same number as key unlock38, whose value 1 clears the
	/// Lock3SmallP icons.
	/// </summary>
	public void LockButton3()
	{
	LockButtonMB1.prefCount=38;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
	public void LockButton4()
	{
	LockButtonMB1.prefCount=39;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
	public void LockButton5()
	{
	LockButtonMB1.prefCount=40;
	bG.SetActive(true);
	dialogue.SetActive(true);
	}
}
