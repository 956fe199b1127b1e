using UnityEngine;
using Vectrosity;
using UnityEngine.UI;

public class IconChangeReset : MonoBehaviour {
	//Sprite to be changed
	public Sprite iconChange;
	
	//Textures to displaye
	public GameObject icon1;
	public GameObject icon2;
	public GameObject icon3;

	//Textures to be changed for multicolor
	public Sprite icon1sprite;
	public Sprite icon2sprite;
	public Sprite icon3sprite;
	
	//nail polish images
	public GameObject nailForChange1;
	public GameObject nailForChange2;
	public Sprite nail1;
	
	//small nails
	public GameObject smallNail1;
	public GameObject smallNail2;
	public Sprite sNail1;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	/// <summary>
	/// Acts on press rather than release. Needs an AudioSource and a SpriteRenderer on this object.
	/// </summary>
	void OnMouseDown(){

			// The sound plays first, so a missing AudioSource throws before any sprite changes.
			GetComponent<AudioSource>().Play();
		
		GetComponent<SpriteRenderer>().sprite = iconChange;
		
		
		//Make visible the remaining icons
		icon1.GetComponent<SpriteRenderer>().sprite = icon1sprite;
		icon2.GetComponent<SpriteRenderer>().sprite = icon2sprite;
		icon3.GetComponent<SpriteRenderer>().sprite = icon3sprite;
		
		//Change curr images with a color
		nailForChange1.GetComponent<SpriteRenderer>().sprite = nail1;
		// Both large nails get nail1 and, below, both small nails get sNail1.
		nailForChange2.GetComponent<SpriteRenderer>().sprite = nail1;
		
		//set the render order for nails and small nails
			nailForChange1.GetComponent<Renderer>().sortingOrder = 4;
		// Higher sorting order draws on top: nailForChange1 (4), then nailForChange2 (3), then the
		// small nails (2, then 1).
		nailForChange2.GetComponent<Renderer>().sortingOrder = 3;
		smallNail1.GetComponent<Renderer>().sortingOrder = 2;
		smallNail2.GetComponent<Renderer>().sortingOrder = 1;
		
		//set the images for small nails
		smallNail1.GetComponent<SpriteRenderer>().sprite = sNail1;
		smallNail2.GetComponent<SpriteRenderer>().sprite = sNail1;
	}
}
