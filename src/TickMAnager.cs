using UnityEngine;

/// <summary>
/// Holds inspector references to the three hand objects and has no behaviour of its own.
/// </summary>
public class TickMAnager : MonoBehaviour 
{
	public GameObject whiteHand;
	public GameObject brownHand;
	public GameObject darkHand;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
