using UnityEngine;

/// <summary>
/// Made by Initiate.Fade and kept across the load: raises the colour's alpha to 1, loads the
/// scene, lowers the alpha back to 0 and destroys itself.
/// </summary>
public class Fader : MonoBehaviour {

	public string fadeScene;
	public Color fadeColor;
	public float damp;
	bool sceneLoaded;

	void Start() {
		fadeColor.a = 0f;
	}

	void Update() {
		if (!sceneLoaded) {
			fadeColor.a += damp * Time.deltaTime;
			if (fadeColor.a >= 1f) {
				fadeColor.a = 1f;
				sceneLoaded = true;
				Application.LoadLevel(fadeScene);
			}
		} else {
			fadeColor.a -= damp * Time.deltaTime;
			if (fadeColor.a <= 0f) {
				Destroy(gameObject);
			}
		}
	}
}
