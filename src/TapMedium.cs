using UnityEngine;

public class TapMedium : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	void OnMouseDown()
	{

        // The string must match the scene name in build settings exactly, spelling included.
        Application.LoadLevel("NailPolishMeduim");
    
    }
	}
