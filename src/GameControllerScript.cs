/*
 * Runs a timed drop round. StartGame hides the splash screen, enables the HatController on
 * HatSprite and starts Spawn, while FixedUpdate counts timeLeft down and refreshes the timer text.
 * Spawn drops ball copies at random x positions until time runs out, then shows the game-over text
 * and, two seconds later, the restart button.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameControllerScript : MonoBehaviour {


	private float maxWidth;
	public Camera cam;
	public GameObject ball;

	public float timeLeft;
	public Text timerText;

	public GameObject gameoverText;

	public GameObject restartButton;
	public GameObject splashScreen;
	public GameObject startButton;

	void Start () {

		if (cam == null) {
			cam = Camera.main;
		}
		var upperCorner = new Vector3 (Screen.width, Screen.height, 0.0f);
		var targetWidth = cam.ScreenToWorldPoint (upperCorner);
		float ballsize = ball.GetComponent<Renderer> ().bounds.extents.x;
		
		// Half of the ball's extents.x is taken off the right edge. For example, an edge at 5 and
		// extents of 0.4 give a spawn range of ±4.8.
		maxWidth = targetWidth.x - ballsize / 2;

		UpdateText ();
			

	}
	void FixedUpdate()
	{
		// The clamp comes before the subtraction, so timeLeft can sit just below zero after a
		// step.
		if (timeLeft < 0f)
		{
			timeLeft=0f;
		}
		timeLeft-= Time.deltaTime;
		UpdateText ();
	}
	public void StartGame(){
		splashScreen.SetActive (false);
		startButton.SetActive (false);
		StartCoroutine (Spawn ());
		GameObject.Find ("HatSprite").GetComponent<HatController> ().enabled = true;
	}
	IEnumerator Spawn(){

		yield return new WaitForSeconds (2f);
		while (timeLeft>0f) {
		
			Vector3 spawnPosition = new Vector3 (Random.Range(-maxWidth,maxWidth),ball.transform.position.y,0f);
			Quaternion spawnRotatiion= Quaternion.identity;
			Instantiate (ball,spawnPosition, spawnRotatiion);
			yield return new WaitForSeconds (Random.Range(1f,2f));
		}
		yield return new WaitForSeconds (2f);
		gameoverText.SetActive (true);
		yield return new WaitForSeconds (2f);
		restartButton.SetActive (true);
	}

	void UpdateText(){

		timerText.text = "TimeLeft\n" + Mathf.RoundToInt(timeLeft );
	}
}
