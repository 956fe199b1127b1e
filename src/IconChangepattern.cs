using UnityEngine;
using Vectrosity;
using UnityEngine.UI;
public class IconChangepattern : MonoBehaviour {
	
	//Panel to be display
	public GameObject panel;	
	
	//Button changing icon to multicolors
	public GameObject cButton;
	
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
	
	//polish thumb button
	public GameObject polishThumbButton;
	
	//Multicolor Button
	public GameObject multiButton;
	
	//Reset button
	public GameObject resetButton;
	
	/// <summary>
	/// Fires when a press that began on this collider is released. Needs a SpriteRenderer on this
	/// object and on each icon.
	/// </summary>
	void OnMouseUp(){
		//Adding spprite info in the icon
		GetComponent<SpriteRenderer>().sprite = iconChange;
		
		//Adding spprite info in the icons
		icon1.GetComponent<SpriteRenderer>().sprite = icon1sprite;
		icon2.GetComponent<SpriteRenderer>().sprite = icon2sprite;
		icon3.GetComponent<SpriteRenderer>().sprite = icon3sprite;
		
		//pattern serection panel to be true
		panel.SetActive(true);
		
		//pattrenb change button to be true
		cButton.SetActive(true);
		
		//display icons to be false
		polishThumbButton.SetActive(false);
		// Here icon1 to icon3 keep their active state; only these three buttons are hidden.
		multiButton.SetActive(false);
		resetButton.SetActive(false);
	}
}
