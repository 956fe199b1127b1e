using UnityEngine;

/// <summary>
/// Closes the selection panel and its close button, and shows the nail.
/// </summary>
public class Polish1 : MonoBehaviour {

	public GameObject Spanel;
	public GameObject Cbutton;
	public GameObject nail;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void PanelActive()
	{

		Spanel.SetActive (false);
		nail.SetActive (true);
		Cbutton.SetActive (false);
	}
}
