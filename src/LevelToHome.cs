/*
 * Loads the scene named Main when ToHome is called.
 */
using UnityEngine;

public class LevelToHome : MonoBehaviour {
	public void ToHome(){
		Application.LoadLevel ("Main");
	}
}
