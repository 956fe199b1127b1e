using UnityEngine;

public class TapL1 : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	/// <summary>
	/// Tapping loads the NailPolishLight scene by name, which must be in build settings.
	/// </summary>
	void OnMouseDown()
	{
		Application.LoadLevel ("NailPolishLight");
	}
}
