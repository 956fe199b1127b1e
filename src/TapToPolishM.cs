using UnityEngine;

public class TapToPolishM : MonoBehaviour 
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
	/// Same target as TapMedium: tapping loads the NailPolishMeduim scene.
	/// </summary>
	void OnMouseDown()
	{
		Application.LoadLevel ("NailPolishMeduim");
	}
}
