using UnityEngine;

/// <summary>
/// Empty component with no behaviour; adding it changes nothing at runtime.
/// </summary>
public class Fader : MonoBehaviour {

	void Start() {
	}

	void Update() {
	}
}
