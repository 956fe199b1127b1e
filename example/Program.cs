// The start: does the engine's part for the game's first scenes. It builds each scene's objects
// when the engine says that scene is loaded, steps frames and taps as a player would; every scene
// change and printed value comes from the scripts.
using System;
using System.Collections.Generic;
using UnityEngine;

static class Program {
	const float Frame = 0.02f;

	static int Main () {
		Host.SceneLoaded += Build;
		Application.LoadLevel ("Splash");
		Host.Step (Frame);
		RunUntil ("Main");
		// The player looks at the menu for a while before tapping Play.
		Run (2.5f);
		Console.WriteLine ("[tap] Play");
		GameObject.Find ("Play").GetComponent<Story> ().LevelLoad ();
		RunUntil ("HandsChoose");
		Run (0.5f);
		Console.WriteLine ("[tap] Hand-Brown");
		GameObject.Find ("Hand-Brown").SendMessage ("OnMouseDown");
		Console.WriteLine ("[hand] handselected " + HandActiveDark.handselected);
		Console.WriteLine ("[tap] Next");
		GameObject.Find ("Next").GetComponent<NextCDark> ().NextDark ();
		RunUntil ("CleaningDark");
		Run (0.1f);
		Console.WriteLine ("[hand] CleaningScene shows " + GameObject.Find ("Hand").GetComponent<SpriteRenderer> ().sprite.name);
		return 0;
	}

	static void Run (float seconds) {
		for (float t = 0f; t < seconds; t += Frame) {
			Host.Step (Frame);
		}
	}

	static void RunUntil (string scene) {
		for (int i = 0; i < 1000 && Application.loadedLevelName != scene; i++) {
			Host.Step (Frame);
		}
	}

	static void Build (string scene) {
		switch (scene) {
		case "Splash":
			new GameObject ("Splash", typeof (SplashScene));
			break;
		case "Main":
			new GameObject ("admanager", typeof (AdGo), typeof (Admanager));
			new GameObject ("FlurryAnalyticsManager", typeof (FlurryAnalyticsManager));
			new GameObject ("Play", typeof (RectTransform), typeof (Story), typeof (AudioSource));
			new GameObject ("ChartAdd", typeof (ChartAdd));
			break;
		case "HandsChoose":
			GameObject next = new GameObject ("Next", typeof (RectTransform), typeof (NextCDark), typeof (AudioSource));
			next.SetActive (false);
			GameObject tickWhite = new GameObject ("tickWhite", typeof (SpriteRenderer));
			GameObject tickBrown = new GameObject ("tickBrown", typeof (SpriteRenderer));
			GameObject tickDark = new GameObject ("tickDark", typeof (SpriteRenderer));
			foreach (string name in new[] { "Hand-Dark", "Hand-Brown", "Hand-White" }) {
				HandActiveDark hand = new GameObject (name, typeof (HandActiveDark), typeof (Animation), typeof (AudioSource)).GetComponent<HandActiveDark> ();
				hand.next = next;
				hand.tickWhite = tickWhite;
				hand.tickBrown = tickBrown;
				hand.tickDark = tickDark;
			}
			break;
		case "CleaningDark":
			CleaningScene cleaning = new GameObject ("Hand", typeof (SpriteRenderer), typeof (CleaningScene)).GetComponent<CleaningScene> ();
			cleaning.handslist = new List<Sprite> { new Sprite ("hand-dark"), new Sprite ("hand-brown"), new Sprite ("hand-white") };
			break;
		}
	}
}
