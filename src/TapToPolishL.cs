using UnityEngine;

public class TapToPolishL : MonoBehaviour 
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
	/// Same target as TapL1: tapping loads the NailPolishLight scene.
	/// </summary>
	void OnMouseDown()
	{
		Application.LoadLevel ("NailPolishLight");
	}	
}
