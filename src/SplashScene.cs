using UnityEngine;

public class SplashScene : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Invoked by method name, so renaming changeScene stops the scene change without a compile
		// error.
		Invoke ("changeScene",5.00f);
	}
	void changeScene()
	{
		Application.LoadLevel ("Main");
	}
}
