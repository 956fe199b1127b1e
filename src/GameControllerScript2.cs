/*
 * Runs the timed mode's countdown and spawner. timeLeft is public and shared with
 * BasketMoveScript, which adds or removes seconds on catches. FixedUpdate drains timeLeft each
 * physics step and redraws the label. Spawn drops a ball every three seconds while time remains.
 * At zero, Update starts Wait, which disables Pause and Resume, then shows game over and, a second
 * later, the reset button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerScript2 : MonoBehaviour
{
	float maxWidth;
	public Camera cam;
	public GameObject ball;
	public float timeLeft;
	public Text timerText;
	public GameObject gameOver;
	public GameObject resetButton;

	// Start is called before the first frame update
	void Start()
	{
		Vector3 targetWidth = new Vector3(Screen.width, Screen.height, 0f);
		Vector3 targetPosition = Camera.main.ScreenToWorldPoint(targetWidth);
		maxWidth = targetPosition.x;

		StartCoroutine(Spawn());
		UpdateText ();
	}

	void Update()
	{
		if(timeLeft <= 0)
		{
            StartCoroutine(Wait());
        }
	}
	void FixedUpdate()
	{
		if(timeLeft < 0)
		{
			timeLeft = 0;
		}

		timeLeft -= Time.deltaTime;
		UpdateText ();
	}

	IEnumerator Spawn()
	{
		while(timeLeft > 0)
		{
			Vector3 spawnPosition = new Vector3(Random.Range(-maxWidth, maxWidth), ball.transform.position.y, 0f);
			Quaternion spawnRotation = Quaternion.identity;
			Instantiate(ball, spawnPosition, spawnRotation);
			yield return new WaitForSeconds(3f);
		}
	}

	void UpdateText()
	{
		// Rounds to whole seconds, so 12.6 shows as 13.
		timerText.text = "TimeLeft\n" + Mathf.RoundToInt (timeLeft);
	}
	IEnumerator Wait()
	{
		GameObject.Find("Pause").GetComponent<Button>().enabled = false;
        GameObject.Find("Resume").GetComponent<Button>().enabled = false;
        yield return new WaitForSeconds(1.0f);
		gameOver.SetActive(true);
		yield return new WaitForSeconds(1.0f);
		resetButton.SetActive(true);
}

}
