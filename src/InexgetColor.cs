using UnityEngine;
using Vectrosity;
using UnityEngine.UI;
/// <summary>
///The class InexGetColor is responsible to show the full tap scene
/// <summary>
/// 
public class InexgetColor : MonoBehaviour {
	public GameObject scene;

	public GameObject handButton;
		
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Only activates; this handler never hides either object again.
	/// </summary>
	void OnMouseDown(){		
		handButton.SetActive (true);
		scene.SetActive (true);		

	}
}
