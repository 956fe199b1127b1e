using UnityEngine;

public class TapToPolishD : MonoBehaviour 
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
	/// Tapping loads the NailPolishDark scene and replaces the current one.
	/// </summary>
	void OnMouseDown()
	{
		Application.LoadLevel ("NailPolishDark");
	}
}
