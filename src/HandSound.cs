using UnityEngine;

public class HandSound : MonoBehaviour {
	
	/// <summary>
	/// Read every frame in Update, so it must be assigned or each frame throws.
	/// </summary>
	public GameObject hButton;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (hButton.activeSelf) {
		}
	}
	}
