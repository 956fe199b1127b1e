using UnityEngine;
using Vectrosity;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class iconManageL : MonoBehaviour {
	//change button
	public GameObject CButton;
	//Pannel to be displays
	public GameObject Spanel;

	//Sprite change containers
	public Sprite iconChange;
	public Sprite icon1sprite;
	public Sprite icon2sprite;
	public Sprite icon3sprite;
 
	//Middle pattren button
	public GameObject patrenMiddleButton;

	//MultiColor button
	public GameObject multiButton;

	//Reset button
	public GameObject resetButton;
		
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		
		
	}
	
	/// <summary>
	/// Fires when a press that began on this collider is released. Shows the change button and
	/// selection panel.
	/// </summary>
	void OnMouseUp(){
		//Add the sprite info
		GetComponent<SpriteRenderer>().sprite = iconChange;
		


		CButton.SetActive(true);
		Spanel.SetActive(true);
		
		//Set information
		patrenMiddleButton.GetComponent<SpriteRenderer>().sprite = icon2sprite;
		multiButton.GetComponent<SpriteRenderer>().sprite = icon1sprite;
		resetButton.GetComponent<SpriteRenderer>().sprite = icon3sprite;
		
		//make the parents invisible
		patrenMiddleButton.SetActive(false);
		multiButton.SetActive(false);
		resetButton.SetActive(false);
		
	}
}
