// Stand-in for the Unity engine's static services (Time, Application, SceneManager, Input, Screen,
// PlayerPrefs, Debug, Handheld): state that the host sets or reads.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Time {
		/// <summary>The frame step times timeScale, so 0 while paused.</summary>
		public static float deltaTime;
		public static float timeScale = 1f;

		public static float time {
			get { return (float)Host.time; }
		}
	}

	public static class Application {
		public static string loadedLevelName = "";

		public static int loadedLevel {
			get { return Host.scenes.IndexOf (loadedLevelName); }
		}

		/// <summary>Loads at the end of the frame.</summary>
		public static void LoadLevel (string name) {
			Host.pendingScene = name;
		}

		public static void LoadLevel (int index) {
			LoadLevel (Host.scenes[index]);
		}

		public static void OpenURL (string url) {
			Console.WriteLine ("[open url] " + url);
			Host.OpenedUrls.Add (url);
		}

		public static void Quit () {
			Console.WriteLine ("[quit]");
			Host.Quit = true;
		}
	}

	public static class Handheld {
		public static void Vibrate () {
			Console.WriteLine ("[vibrate]");
			Host.Vibrations++;
		}
	}

	public enum KeyCode {
		Escape
	}

	/// <summary>State that the host sets; a "Down" lasts one frame.</summary>
	public static class Input {
		public static Vector3 mousePosition;
		internal static bool mouseHeld;
		internal static bool mouseDown;
		internal static HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();

		public static bool GetMouseButton (int button) {
			return button == 0 && mouseHeld;
		}

		public static bool GetMouseButtonDown (int button) {
			return button == 0 && mouseDown;
		}

		public static bool GetKey (KeyCode key) {
			return keysDown.Contains (key);
		}

		public static bool GetKeyDown (KeyCode key) {
			return keysDown.Contains (key);
		}
	}

	public static class Screen {
		public static int width {
			get { return 1280; }
		}

		public static int height {
			get { return 720; }
		}
	}

	/// <summary>In memory only.</summary>
	public static class PlayerPrefs {
		internal static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			return values.TryGetValue (key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		public static void LoadScene (string sceneName) {
			Application.LoadLevel (sceneName);
		}
	}
}
