using UnityEngine;

/// <summary>
/// No fields or logic; attaching it changes nothing at runtime.
/// </summary>
public class IconManager : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

}
