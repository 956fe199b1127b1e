using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MiniGameTests : GameTest {
	static GameObject MakeCamera () {
		GameObject camera = Make ("Main Camera", typeof (Camera));
		camera.tag = "MainCamera";
		return camera;
	}

	[Fact]
	public void BallGameSpawnsBallsWhileTimeIsLeftThenEnds () {
		MakeCamera ();
		Make ("HatSprite", typeof (SpriteRenderer), typeof (Rigidbody2D), typeof (HatController)).GetComponent<HatController> ().enabled = false;
		GameObject ball = Make ("ball", typeof (SpriteRenderer));
		ball.tag = "Ball";
		var game = Make ("GameController", typeof (GameControllerScript)).GetComponent<GameControllerScript> ();
		game.ball = ball;
		game.timeLeft = 5f;
		game.timerText = Make ("Timer", typeof (RectTransform), typeof (Text)).GetComponent<Text> ();
		game.gameoverText = Make ("GameOver");
		game.restartButton = Make ("Restart");
		game.splashScreen = Make ("Splash");
		game.startButton = Make ("Start");
		game.gameoverText.SetActive (false);
		game.restartButton.SetActive (false);
		Frames (1);
		game.StartGame ();
		Assert.True (GameObject.Find ("HatSprite").GetComponent<HatController> ().enabled);
		Seconds (2.1f);
		Assert.Equal (2, GameObject.FindGameObjectsWithTag ("Ball").Length);
		Assert.False (game.gameoverText.activeSelf);
		Seconds (10f);
		Assert.True (game.gameoverText.activeSelf);
		Assert.True (game.restartButton.activeSelf);
		Assert.True (GameObject.FindGameObjectsWithTag ("Ball").Length >= 3);
	}
}
