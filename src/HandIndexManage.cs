using UnityEngine;
using UnityEngine.UI;

public class HandIndexManage : MonoBehaviour {
	public GameObject scence;
	public GameObject tapScene;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Hides this scene and then shows the tap scene. Both references must be assigned in the
	/// inspector.
	/// </summary>
	public void BackToTap() {
		scence.SetActive (false);
		tapScene.SetActive (true);
	}
}
