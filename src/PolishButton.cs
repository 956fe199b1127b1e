/*
 * PolishIconChange gives this object the iconChange sprite and sets the three icon objects to
 * their matching sprites; this object and every icon object need a SpriteRenderer.
 */
using UnityEngine;

public class PolishButton : MonoBehaviour {

	public Sprite iconChange;
	public GameObject icon1;
	public GameObject icon2;
	public GameObject icon3;
	public Sprite icon1sprite;
	public Sprite icon2sprite;
	public Sprite icon3sprite;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void PolishIconChange()
	{
		gameObject.GetComponent<SpriteRenderer> ().sprite = iconChange;
		icon1.GetComponent<SpriteRenderer> ().sprite = icon1sprite;
		icon2.GetComponent<SpriteRenderer> ().sprite = icon2sprite;
		icon3.GetComponent<SpriteRenderer> ().sprite = icon3sprite;
	}


	
}
