using UnityEngine;

/// <summary>
/// Holds a reference to a panel animation object; it has no behaviour of its own.
/// </summary>
public class PanelCloseAnim : MonoBehaviour {

	public GameObject simplePanleAnim;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	
}
