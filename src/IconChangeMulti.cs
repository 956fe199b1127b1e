using UnityEngine;
using Vectrosity;
using UnityEngine.UI;
public class IconChangeMulti : MonoBehaviour {
	
	//Panel to be display
	public GameObject Spanel;	
	
	//Button changing icon to multicolors
	public GameObject Cbutton;
	
	//Sprite to change on click
	public Sprite iconChange;
	
	//Parent icon1 container (of multicolors)
	public GameObject icon1;
	
	//Parent icon2 container 	
	public GameObject icon2;
	
	//Parent icon3 container
	public GameObject icon3;
	
	//icon1sprite container
	public Sprite icon1sprite;
	
	//icon2sprite container
	public Sprite icon2sprite;
	
	//icon3sprite container
	public Sprite icon3sprite;
	
	//Nail polish button
	public GameObject nailpolishButton;
	
	//Reset Button
	public GameObject resetButton;
		
	//Pattren Button
	public GameObject pattrenButton;


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Fires when a press that began on this object's collider is released. Needs a Collider and a
	/// SpriteRenderer here.
	/// </summary>
	void OnMouseUp(){
		//change the icon for display
		GetComponent<SpriteRenderer>().sprite = iconChange;

		
		//change the icon for the multicolor selection
		icon1.GetComponent<SpriteRenderer>().sprite = icon1sprite;
		// Sprites are swapped while the icons are still active. They show the new images the next
		// time they are activated.
		icon2.GetComponent<SpriteRenderer>().sprite = icon2sprite;
		icon3.GetComponent<SpriteRenderer>().sprite = icon3sprite;
		
		//Panel for color selection is set to true
		Spanel.SetActive(true);
		

		
		//Available icons are set to false
		Cbutton.SetActive(true);
		
		// All three icons and the other three buttons are hidden, leaving only Spanel and Cbutton
		// visible.
		icon1.SetActive(false);
		icon2.SetActive(false);
		icon3.SetActive(false);
		nailpolishButton.SetActive(false);
		resetButton.SetActive(false);
		pattrenButton.SetActive(false);
	}
}
