/*
 * SimplePClos resets patternSmall.layerChange, shows the three buttons again, sets the animator's
 * isHidden flag and plays a sound. Update then waits until the panel's scale is exactly zero,
 * resets the scale to 0.95, and deactivates the panel and this object.
 */
using UnityEngine;
public class SimplePanelClose : MonoBehaviour
{
	public GameObject button1;
	public GameObject button2;
	public GameObject button3;
	public GameObject Spanel;
	public Animator myPanel; 
	Vector3 pos = new Vector3(0,0,0);
	public void SimplePClos()
	{
		
		patternSmall.layerChange=0;
          button1.SetActive (true);
          button2.SetActive (true);
          button3.SetActive (true);
		myPanel.SetBool ("isHidden", true);
	
		GetComponent<AudioSource>().Play ();
		
	}
	// Update is called once per frame
	public void Update()
	{
		if(Spanel.transform.localScale == pos)
		{
			Spanel.transform.localScale = new Vector3(0.95f, 0.95f, 1);
			Spanel.SetActive (false);
			gameObject.SetActive (false);		
			
			
		}
	}
}
