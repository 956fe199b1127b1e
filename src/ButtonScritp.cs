/*
 * Unfreezes time, sets the static addCount to 1, then loads MiniGamesD.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonScritp : MonoBehaviour {

	public static int addCount;
	public void LevelLoad (){

		Time.timeScale = 1;
		addCount = 1;
		SceneManager.LoadScene ("MiniGamesD");
	}

}
