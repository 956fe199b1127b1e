/*
 * Spawns a heart every second from the first frame and a cloud every 2.5 seconds after a
 * one-second delay, both at their prefab positions.
 */
using UnityEngine;
using System.Collections;

public class RandomHeart : MonoBehaviour {

	public GameObject heart;
	public GameObject cloud;
    Vector3 pos = new Vector3(6.62f, -0.16f, 0);
	// Use this for initialization
	void Start () {
		// InvokeRepeating finds methods by name, so renaming HeartGenerate or CloudGenerate breaks
		// these calls without a compile error.
		InvokeRepeating("HeartGenerate",0,1f);
		InvokeRepeating("CloudGenerate",1f, 2.5f);

	}
	
	// Update is called once per frame
	void Update () { 
		
	}
	
	
	public void CloudGenerate()
	{
		Instantiate(cloud);
	}
	IEnumerator Wait()
	{
		yield return new WaitForSeconds(3f);

		Instantiate (cloud);
		yield return new WaitForSeconds(2f);
		

	}
	public void HeartGenerate()
	{
		Instantiate(heart);
	}
}
