using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no fields, so nothing on it needs wiring in the Inspector.
/// </summary>
public class NailActiveMiddle : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
    // Update is called once per frame
	void Update () {
		
	}
}
