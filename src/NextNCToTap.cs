using UnityEngine;

public class NextNCToTap : MonoBehaviour {

	void OnMouseDwon () {
		#if UNITY_EDITOR
		UnityEngine.Debug.Log("mousedown");
		#endif
		Application.LoadLevel("TapHereDark");
	}
}
