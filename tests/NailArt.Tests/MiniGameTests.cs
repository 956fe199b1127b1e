/*
 * Drives the mini-games: the ball-and-hat game, the fly-bird game and the fruit-basket game, along
 * with their pause, restart and done buttons. The helpers build the pieces these scripts meet in a
 * scene. Tagged makes a tagged object with a 2D collider, Enter delivers OnTriggerEnter2D with
 * that collider, and Bird builds a wired bird with its UI hidden. Tests then steer the pointer and
 * keys through Host and step time to watch timers, spawns and Time.timeScale. Several tests end
 * with timeScale at 0, which only the reset before the next test clears.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MiniGameTests : GameTest {
	static GameObject MakeCamera () {
		// The scripts find this camera by the "MainCamera" tag to turn pointer positions into
		// world space.
		GameObject camera = Make ("Main Camera", typeof (Camera));
		camera.tag = "MainCamera";
		return camera;
	}

	[Fact]
	public void BallGameSpawnsBallsWhileTimeIsLeftThenEnds () {
		MakeCamera ();
		// The hat starts disabled so the test can check that StartGame turns it on.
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
		// One frame lets the controller start before the game begins.
		Frames (1);
		game.StartGame ();
		Assert.True (GameObject.Find ("HatSprite").GetComponent<HatController> ().enabled);
		Seconds (2.1f);
		// The template ball is active and tagged "Ball", so the count of 2 after 2.1 s is the
		// template plus one spawned ball.
		Assert.Equal (2, GameObject.FindGameObjectsWithTag ("Ball").Length);
		Assert.False (game.gameoverText.activeSelf);
		// With 5 s on the clock, 10 more seconds end the game: the game-over text and restart
		// button are shown, and at least one more ball has spawned.
		Seconds (10f);
		Assert.True (game.gameoverText.activeSelf);
		Assert.True (game.restartButton.activeSelf);
		Assert.True (GameObject.FindGameObjectsWithTag ("Ball").Length >= 3);
	}

	static void Enter (Component target, GameObject other) {
		target.gameObject.SendMessage ("OnTriggerEnter2D", other.GetComponent<Collider2D> ());
	}

	static GameObject Tagged (string name, string tag, params System.Type[] components) {
		// The collider is added last so Enter can hand it to the trigger message.
		GameObject go = Make (name, components.Concat (new[] { typeof (Collider2D) }).ToArray ());
		go.tag = tag;
		return go;
	}

	static BridControlScript Bird (float timeLeft, float score) {
		// The bird takes two sound sources: the first plays on death and the second plays on a
		// heart.
		var bird = Wired<BridControlScript> ("Bird", typeof (Rigidbody2D), typeof (Animator), typeof (SpriteRenderer), typeof (AudioSource), typeof (AudioSource));
		bird.timeleft = timeLeft;
		bird.scoreGet = score;
		// These four were made active by Wired. They start hidden so the tests can see them
		// appear.
		foreach (GameObject g in new[] { bird.button, bird.bg, bird.dilogue, bird.finaltext }) {
			g.SetActive (false);
		}
		return bird;
	}

	[Fact]
	public void EachStartButtonStartsTheFlyBirdGame () {
		// A reset for each starter type gives each one a fresh scene. StarGame's handler is
		// LoadGame and the other three use StartTap, called by reflection on the last component,
		// which is the starter.
		foreach (System.Type starter in new[] { typeof (StarGame), typeof (TapBegin), typeof (TapHere), typeof (Tapstart) }) {
			Host.Reset ();
			Make ("HeartControl", typeof (RandomHeart)).GetComponent<RandomHeart> ().enabled = false;
			GameObject tbg = Make ("Tbg");
			Bird (30f, 0f).enabled = false;
			Make ("PauseButton", typeof (Button)).GetComponent<Button> ().enabled = false;
			GameObject button = Make ("Start", starter);
			Component handler = button.GetComponents<Component> ().Last ();
			starter.GetMethod (starter == typeof (StarGame) ? "LoadGame" : "StartTap").Invoke (handler, null);
			Assert.True (GameObject.Find ("HeartControl").GetComponent<RandomHeart> ().enabled);
			Assert.True (GameObject.Find ("Bird").GetComponent<BridControlScript> ().enabled);
			Assert.True (GameObject.Find ("PauseButton").GetComponent<Button> ().enabled);
			// Starting enables the heart spawner, the bird and the pause button, and hides both
			// "Tbg" and the start button itself.
			Assert.False (tbg.activeSelf);
			Assert.False (button.activeSelf);
		}
	}

	[Fact]
	public void TheBirdRisesOnTapScoresAndGainsTimeFromHearts () {
		var bird = Bird (30f, 0f);
		var body = bird.GetComponent<Rigidbody2D> ();
		Frames (1);
		// After one frame, gravity is 4.
		Assert.Equal (4f, body.gravityScale);
		Host.SetMouse (new Vector3 (600f, 300f, 0f), true);
		body.velocity = new Vector2 (0f, -5f);
		Frames (1);
		// A held pointer replaces the downward velocity with an upward 150.
		Assert.Equal (150f, body.velocity.y);
		GameObject upper = Tagged ("Upper", "Upper");
		Enter (bird, upper);
		body.velocity = new Vector2 (0f, -5f);
		Frames (1);
		// Inside an "Upper" trigger the tap is ignored and the velocity stays -5. After leaving
		// it, taps lift again.
		Assert.Equal (-5f, body.velocity.y);
		bird.gameObject.SendMessage ("OnTriggerExit2D", upper.GetComponent<Collider2D> ());
		Frames (1);
		Assert.Equal (150f, body.velocity.y);
		Host.SetMouse (new Vector3 (600f, 300f, 0f), false);

		float score = bird.scoreGet, time = bird.timeleft;
		Seconds (1f);
		// Over one second the score gains 20 and the clock loses 1, and the count text shows the
		// rounded score.
		Assert.Equal (20f, bird.scoreGet - score, 0);
		Assert.Equal (-1f, bird.timeleft - time, 0);
		Assert.Equal (Mathf.RoundToInt (bird.scoreGet).ToString (), bird.count.text);
		GameObject heart = Tagged ("Heart", "Heart");
		time = bird.timeleft;
		Enter (bird, heart);
		// A heart adds 3 s at once, plays the second sound and is destroyed by the next frame.
		Assert.Equal (time + 3f, bird.timeleft, 3);
		Assert.True (bird.GetComponents<AudioSource> ()[1].isPlaying);
		Frames (1);
		Assert.False (heart);
	}

	[Fact]
	public void ACloudTheGroundOrTheEndOfTimeEndsTheFlightWithTheScore () {
		var bird = Bird (30f, 640.6f);
		Frames (1);
		// One frame at 20 points per second adds 0.4, so the score is set back to 640.6 before the
		// crash, and the final text rounds it to "641".
		bird.scoreGet = 640.6f;
		Enter (bird, Tagged ("Cloud", "Cloud"));
		Assert.True (bird.GetComponents<AudioSource> ()[0].isPlaying);
		Assert.Same (bird.deadBird, bird.GetComponent<SpriteRenderer> ().sprite);
		Assert.False (bird.enabled);
		Assert.False (bird.GetComponent<Animator> ().enabled);
		// The dialog appears between 0.55 s and 0.65 s after death. timeScale is still 1 then and
		// falls to 0 by 0.9 s.
		Seconds (0.55f);
		Assert.False (bird.dilogue.activeSelf);
		Seconds (0.1f);
		Assert.True (bird.dilogue.activeSelf);
		Assert.True (bird.button.activeSelf);
		Assert.Equal ("641", bird.finalScoreText.text);
		Assert.Equal (1f, Time.timeScale);
		Seconds (0.25f);
		Assert.Equal (0f, Time.timeScale);

		Host.Reset ();
		// With 0.1 s left, the clock runs out within 0.1 s. The dialog then appears between 0.75 s
		// and 0.85 s.
		bird = Bird (0.1f, 1300f);
		Seconds (0.1f);
		Assert.False (bird.enabled);
		Seconds (0.65f);
		Assert.False (bird.dilogue.activeSelf);
		Seconds (0.1f);
		Assert.True (bird.dilogue.activeSelf);
		Seconds (0.25f);
		Assert.Equal (0f, Time.timeScale);
		// Done restores timeScale 1, sets ButtonScritp.addCount to 1 and returns to the mini-game
		// menu.
		AssertLoads ("MiniGamesD", () => Make ("Done", typeof (DoneFlyScript)).GetComponent<DoneFlyScript> ().LevelBack ());
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (1, ButtonScritp.addCount);

		Host.Reset ();
		Wired<RandomHeart> ("HeartControl");
		GameObject grass = Make ("Grass", typeof (SpriteRenderer), typeof (ScrollScrit));
		bird = Bird (30f, 0f);
		Frames (1);
		// Ground is tagged "BackGround". Hitting it makes the bird kinematic and stops the grass
		// scroll at once.
		Enter (bird, Tagged ("Ground", "BackGround"));
		Assert.True (bird.GetComponent<Rigidbody2D> ().isKinematic);
		Assert.False (grass.GetComponent<ScrollScrit> ().enabled);
		Seconds (1f);
		Assert.True (bird.dilogue.activeSelf);
		Assert.Equal (0f, Time.timeScale);
		AssertLoads ("MiniGamesD", () => Make ("Done", typeof (DoneFlyScript)).GetComponent<DoneFlyScript> ().LevelBack ());
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void HeartsAndCloudsComeInAndDriftAway () {
		var spawner = Make ("HeartControl", typeof (RandomHeart)).GetComponent<RandomHeart> ();
		spawner.heart = Tagged ("Heart", "Heart");
		spawner.cloud = Tagged ("Cloud", "Cloud");
		// The templates carry the same tags, so one is taken off each count.
		System.Func<string, int> copies = tag => GameObject.FindGameObjectsWithTag (tag).Length - 1;
		Frames (1);
		// After the first frame there is 1 heart and no cloud. By 1.05 s there are 2 hearts and 1
		// cloud, and by 3.55 s there are 4 hearts and 2 clouds.
		Assert.Equal (1, copies ("Heart"));
		Assert.Equal (0, copies ("Cloud"));
		Seconds (1.05f);
		Assert.Equal (2, copies ("Heart"));
		Assert.Equal (1, copies ("Cloud"));
		Seconds (2.5f);
		Assert.Equal (4, copies ("Heart"));
		Assert.Equal (2, copies ("Cloud"));

		GameObject heart = Make ("Heart", typeof (HeartControlScript));
		heart.transform.position = new Vector3 (6f, 0f, 0f);
		Frames (1);
		// After one frame the heart's height has been set within -1 to 2.
		Assert.InRange (heart.transform.position.y, -1f, 2f);
		Seconds (1f);
		// From x 6 it drifts left to about 2.8 to 3.1 in one second, roughly 3 units per second,
		// and is destroyed within 3 s more.
		Assert.InRange (heart.transform.position.x, 2.8f, 3.1f);
		Seconds (3f);
		Assert.False (heart);
	}

	[Fact]
	public void TheBasketFollowsThePointerAndCatches () {
		MakeCamera ();
		Make ("Pause", typeof (Button));
		Make ("Resume", typeof (Button));
		var game = Wired<GameControllerScript2> ("GameController");
		game.timeLeft = 60f;
		var basket = Wired<BasketMoveScript> ("basket_front", typeof (SpriteRenderer), typeof (AudioSource), typeof (AudioSource));
		basket.transform.localScale = new Vector3 (2f, 1f, 1f);
		basket.quit.SetActive (false);
		basket.bG.SetActive (false);
		// The pointer at the right edge (x 1280) puts the basket at 5 × 1280 / 720 − 1 ≈ 7.89, at
		// a fixed y of -2.8. At x 640, the middle, it sits at 0.
		Host.SetMouse (new Vector3 (1280f, 500f, 0f), false);
		Frames (1);
		Assert.True (basket.transform.position == new Vector3 (5f * 1280f / 720f - 1f, -2.8f, 0f));
		Host.SetMouse (new Vector3 (640f, 0f, 0f), false);
		Frames (1);
		Assert.True (basket.transform.position == new Vector3 (0f, -2.8f, 0f));

		Assert.Equal ("", basket.scoreP.text);
		Enter (basket, Tagged ("Apple", "Apple", typeof (Rigidbody2D)));
		Enter (basket, Tagged ("Cherry", "Cherry", typeof (Rigidbody2D)));
		GameObject gem = Tagged ("Gem", "Gem", typeof (Rigidbody2D));
		// Apple, cherry and gem together score 180, and the caught gem's gravity scale is set to
		// 5.
		Enter (basket, gem);
		Assert.Equal (180, basket.count);
		Assert.Equal (5f, gem.GetComponent<Rigidbody2D> ().gravityScale);
		Assert.True (basket.GetComponents<AudioSource> ()[1].isPlaying);
		Frames (1);
		// The score text updates on the next frame, not at the catch.
		Assert.Equal ("180", basket.scoreP.text);
		float time = game.timeLeft;
		// A "Time" pickup adds 3 s and plays the first sound. A "Poop" takes away 2 s from that
		// total without touching the score.
		Enter (basket, Tagged ("Time", "Time", typeof (Rigidbody2D)));
		Assert.Equal (time + 3f, game.timeLeft, 3);
		Assert.True (basket.GetComponents<AudioSource> ()[0].isPlaying);
		Enter (basket, Tagged ("Poop", "Poop", typeof (Rigidbody2D)));
		Assert.Equal (time - 2f, game.timeLeft, 3);
		Assert.Equal (180, basket.count);

		// Escape pauses the game: timeScale 0, the quit dialog and background shown, and both the
		// Pause and Resume buttons disabled.
		Host.PressKey (KeyCode.Escape);
		Frames (1);
		Assert.Equal (0f, Time.timeScale);
		Assert.True (basket.quit.activeSelf);
		Assert.True (basket.bG.activeSelf);
		Assert.False (GameObject.Find ("Pause").GetComponent<Button> ().enabled);
		Assert.False (GameObject.Find ("Resume").GetComponent<Button> ().enabled);
		AssertLoads ("MiniGamesD", () => Make ("Done", typeof (DoneButtonFruit)).GetComponent<DoneButtonFruit> ().LevelBack ());
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void TheFruitCountdownSpawnsUntilTimeIsUpThenEnds () {
		MakeCamera ();
		Make ("Pause", typeof (Button));
		Make ("Resume", typeof (Button));
		var game = Wired<GameControllerScript2> ("GameController");
		game.ball.tag = "Apple";
		game.timeLeft = 4f;
		game.gameOver.SetActive (false);
		game.resetButton.SetActive (false);
		Frames (1);
		// After the first frame the timer reads "TimeLeft" and 4 on two lines, and one apple has
		// spawned beside the tagged template.
		Assert.Equal ("TimeLeft\n4", game.timerText.text);
		Assert.Equal (2, GameObject.FindGameObjectsWithTag ("Apple").Length);
		Seconds (3f);
		Assert.Equal (3, GameObject.FindGameObjectsWithTag ("Apple").Length);
		// By about 4.1 s the clock is at 0 and Pause is disabled. Game over shows about a second
		// later and the reset button a second after that.
		Seconds (1.1f);
		Assert.Equal (0f, game.timeLeft, 1);
		Assert.False (GameObject.Find ("Pause").GetComponent<Button> ().enabled);
		Assert.False (game.gameOver.activeSelf);
		Seconds (1f);
		Assert.True (game.gameOver.activeSelf);
		Assert.False (game.resetButton.activeSelf);
		Seconds (1f);
		Assert.True (game.resetButton.activeSelf);
		Seconds (3f);
		// No apples spawn after time is up, so the count stays at 3.
		Assert.Equal (3, GameObject.FindGameObjectsWithTag ("Apple").Length);
	}

	[Fact]
	public void PauseResumeAndRestart () {
		// The scene is loaded first so that GameRestart has a current scene to reload.
		LoadScene ("FlyB1PBF");
		var pause = Wired<PauseButtonScipt> ("Pause");
		pause.dialouge.SetActive (false);
		pause.GamePause ();
		Assert.Equal (0f, Time.timeScale);
		Assert.True (pause.dialouge.activeSelf);
		Assert.True (pause.bg.activeSelf);

		// timeScale is set back to 1 before each pause script, so each check sees its own script
		// set it to 0.
		Time.timeScale = 1f;
		var pauseGame = Wired<PauseGameScript> ("PauseGame");
		pauseGame.pasue.SetActive (false);
		pauseGame.bG.SetActive (false);
		// Escape opens the same pause as PauseG.
		Host.PressKey (KeyCode.Escape);
		Frames (1);
		Assert.True (pauseGame.pasue.activeSelf);
		Assert.True (pauseGame.bG.activeSelf);
		Assert.Equal (0f, Time.timeScale);
		Time.timeScale = 1f;
		pauseGame.PauseG ();
		Assert.Equal (0f, Time.timeScale);

		Time.timeScale = 1f;
		var paused = Wired<PauseScript> ("PauseScript");
		paused.bG.SetActive (false);
		paused.gamePause ();
		Assert.Equal (0f, Time.timeScale);
		Assert.True (paused.bG.activeSelf);

		GameObject background = Make ("bG-1");
		GameObject overlay = Make ("paused");
		// Resume finds the "bG-1" and "paused" objects by name, hides them and sets timeScale back
		// to 1.
		Make ("Resume", typeof (ResumeScript)).GetComponent<ResumeScript> ().GameR ();
		Assert.False (background.activeSelf);
		Assert.False (overlay.activeSelf);
		Assert.Equal (1f, Time.timeScale);

		var restart = Wired<RestartScript> ("Restart");
		Time.timeScale = 0f;
		// Restart reloads the current scene with timeScale 1, and the restart object is gone after
		// the reload.
		AssertLoads ("FlyB1PBF", () => restart.GameRestart ());
		Assert.False (restart);
		Assert.Equal (1f, Time.timeScale);
		Time.timeScale = 0f;
		AssertLoads ("MiniGamesD", () => Make ("Restart", typeof (RestartScript)).GetComponent<RestartScript> ().QuitGame ());
		Assert.Equal (1f, Time.timeScale);
	}

	[Fact]
	public void ContactsEffectsAndScrollingOfTheFlyBirdScene () {
		GameObject first = Tagged ("Cloud", "Cloud"), second = Tagged ("Heart", "Heart");
		// Both edge scripts destroy whatever enters them, by the next frame.
		Enter (Make ("Left edge", typeof (DestroyOnContact)).transform, first);
		Enter (Make ("Right edge", typeof (DestroyerScript)).transform, second);
		Frames (1);
		Assert.False (first);
		Assert.False (second);

		var bird = Bird (30f, 0f);
		bird.tag = "Player";
		var cloud = Wired<cllide> ("Cloud");
		Frames (1);
		// The bird gets a trigger collider here so cllide's effect on it shows.
		bird.gameObject.AddComponent<Collider2D> ().isTrigger = true;
		// A contact from an object not tagged "Player" leaves the bird alive. The bird itself is
		// killed, shown with the dead sprite, and its collider stops being a trigger.
		Enter (cloud, Make ("Other", typeof (Collider2D)));
		Assert.True (bird.enabled);
		Enter (cloud, bird.gameObject);
		Assert.False (bird.enabled);
		Assert.Same (cloud.dead, bird.GetComponent<SpriteRenderer> ().sprite);
		Assert.False (bird.GetComponent<Collider2D> ().isTrigger);

		var ball = Wired<Explode> ("Ball");
		var hat = new Collision2D { gameObject = Make ("Hat") };
		hat.gameObject.tag = "Hat";
		// A hit from a "Hat"-tagged object destroys the ball and leaves an explosion clone.
		ball.gameObject.SendMessage ("OnCollisionEnter2D", hat);
		Frames (1);
		Assert.False (ball);
		Assert.NotNull (GameObject.Find ("explosion(Clone)"));

		GameObject points = Make ("Points", typeof (NumbersScript));
		GameObject life = Make ("Life", typeof (SelfScript));
		life.GetComponent<SelfScript> ().lifeTime = 0.5f;
		// The points rise above 0.8 within 0.3 s and are gone by 0.8 s. The 0.5 s life ends by 0.6
		// s.
		Seconds (0.3f);
		Assert.True (points.transform.position.y > 0.8f);
		Seconds (0.3f);
		Assert.False (life);
		Seconds (0.2f);
		Assert.False (points);

		GameObject grass = Make ("Grass", typeof (SpriteRenderer), typeof (ScrollScrit));
		Frames (1);
		Assert.Equal ("ForeGround", grass.GetComponent<Renderer> ().sortingLayerName);
		// The grass's texture offset is Time.time times 0.5.
		Assert.Equal (Time.time * 0.5f, grass.GetComponent<Renderer> ().material.mainTextureOffset.x, 4);

		var replay = Make ("Replay", typeof (Animator), typeof (ReplayAnimation)).GetComponent<ReplayAnimation> ();
		replay.animationcontroller = new RuntimeAnimatorController ();
		// The controller is put on the animator by 6.1 s.
		Seconds (6.1f);
		Assert.Same (replay.animationcontroller, replay.GetComponent<Animator> ().runtimeAnimatorController);

		// A dead-bird trigger pauses the game.
		Make ("Dead", typeof (DeadBirdScript)).SendMessage ("OnTriggerEnter2D");
		Assert.Equal (0f, Time.timeScale);
	}
}
