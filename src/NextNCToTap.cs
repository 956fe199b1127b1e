using UnityEngine;

public class NextNCToTap : MonoBehaviour {

	void OnMouseDown () {
		#if UNITY_EDITOR
		UnityEngine.Debug.Log("mousedown");
		#endif
		Application.LoadLevel("TapHereDark");
	}
}
