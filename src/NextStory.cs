using UnityEngine;

public class NextStory : MonoBehaviour {
	public void StroyNext(){

		#if UNITY_EDITOR
		UnityEngine.Debug.Log("storyClick");
		#endif

		Application.LoadLevel("HandsChoose");
	}
}
