using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Hides the hand button while a listed panel is open and shows it otherwise.
/// </summary>
public class PanelSoundsManage : MonoBehaviour {

	public GameObject handButton;
	public List<GameObject> panels = new List<GameObject>();
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		foreach(GameObject g in panels)
		{
			if (g.activeSelf)
			{
				handButton.SetActive (false);
				return;
			}
			else if (!g.activeSelf)
			{
				handButton.SetActive(true);
			}
		}
	}
}
