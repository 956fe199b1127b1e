using UnityEngine;

/// <summary>
/// Static flag that stays at 1 once any instance has started, even across scene loads.
/// </summary>
public class patternSmall : MonoBehaviour {

	public static int layerChange=0;
	// Use this for initialization
	void Start () {

	layerChange = 1; 
	}

}
