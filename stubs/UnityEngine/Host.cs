// Stand-in for the Unity engine: the host's part. The engine's frame loop and its registries, and
// the few members that only a host (the example, a test) calls: step a frame, set input, be told
// of a scene load, reset between runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Host {
		internal class Invocation {
			internal MonoBehaviour owner;
			internal string method;
			internal double due;
			internal float repeat;
		}

		internal static List<GameObject> objects = new List<GameObject> ();
		internal static List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>> ();
		internal static List<Coroutine> coroutines = new List<Coroutine> ();
		internal static List<Invocation> invokes = new List<Invocation> ();
		internal static List<string> scenes = new List<string> ();
		internal static string pendingScene;
		internal static double time;
		/// <summary>The timeScale in force when the previous frame ended, which times the next one.</summary>
		internal static float frameScale = 1f;
		internal static long frame;

		/// <summary>Told the name of each scene once it is loaded, to build that scene's objects.</summary>
		public static event Action<string> SceneLoaded;

		/// <summary>What Application.OpenURL, Application.Quit and Handheld.Vibrate were asked to do.</summary>
		public static List<string> OpenedUrls = new List<string> ();
		public static bool Quit;
		public static int Vibrations;

		/// <summary>Runs one frame of the given length, timed by frameScale: Start, FixedUpdate,
		/// Update, coroutines, invokes, then the frame's destroys and scene load.</summary>
		public static void Step (float seconds) {
			frame++;
			Time.deltaTime = seconds * frameScale;
			time += Time.deltaTime;
			List<MonoBehaviour> behaviours = Running ();
			foreach (MonoBehaviour m in behaviours.Where (m => !m.started)) {
				if (Runs (m)) {
					m.started = true;
					Call (m, "Start");
				}
			}
			foreach (string message in new[] { "FixedUpdate", "Update" }) {
				foreach (MonoBehaviour m in behaviours) {
					if (m.started && Runs (m)) {
						Call (m, message);
					}
				}
			}
			foreach (Coroutine c in coroutines.ToList ()) {
				if (c.done || !c.owner.gameObject.activeInHierarchy || c.owner.destroyed) {
					coroutines.Remove (c);
				} else if (frame >= c.resumeFrame && time >= c.resumeAt) {
					c.Advance ();
				}
			}
			foreach (Invocation i in invokes.ToList ()) {
				while (invokes.Contains (i) && time >= i.due) {
					if (i.owner.destroyed) {
						invokes.Remove (i);
						break;
					}
					if (i.repeat < 0) {
						invokes.Remove (i);
					} else {
						i.due += i.repeat;
					}
					Call (i.owner, i.method);
				}
			}
			Input.mouseDown = false;
			Input.keysDown.Clear ();
			foreach (KeyValuePair<Object, double> d in destroys.ToList ()) {
				if (time >= d.Value) {
					destroys.Remove (d);
					if (!d.Key.destroyed) {
						d.Key.OnDestroyed ();
					}
				}
			}
			if (pendingScene != null) {
				string scene = pendingScene;
				pendingScene = null;
				foreach (GameObject go in objects.Where (go => go.transform.parent == null && !go.keptOnLoad).ToList ()) {
					go.OnDestroyed ();
				}
				if (!scenes.Contains (scene)) {
					scenes.Add (scene);
				}
				Application.loadedLevelName = scene;
				Console.WriteLine ("[scene] " + scene + " loaded");
				SceneLoaded?.Invoke (scene);
			}
			frameScale = Time.timeScale;
		}

		/// <summary>Moves the pointer; pressing the button makes GetMouseButtonDown true for the next frame.</summary>
		public static void SetMouse (Vector3 position, bool held) {
			Input.mouseDown = held && !Input.mouseHeld;
			Input.mouseHeld = held;
			Input.mousePosition = position;
		}

		/// <summary>The key is down and held for the next frame.</summary>
		public static void PressKey (KeyCode key) {
			Input.keysDown.Add (key);
		}

		/// <summary>Drops every object, timer and setting, as at a fresh start of the engine.</summary>
		public static void Reset () {
			foreach (GameObject go in objects.ToList ()) {
				go.destroyed = true;
				go.components.ForEach (c => c.destroyed = true);
			}
			objects.Clear ();
			destroys.Clear ();
			coroutines.Clear ();
			invokes.Clear ();
			scenes.Clear ();
			pendingScene = null;
			time = 0;
			frame = 0;
			SceneLoaded = null;
			OpenedUrls.Clear ();
			Quit = false;
			Vibrations = 0;
			Time.timeScale = frameScale = 1f;
			Time.deltaTime = 0f;
			Application.loadedLevelName = "";
			Input.mousePosition = Vector3.zero;
			Input.mouseHeld = Input.mouseDown = false;
			Input.keysDown.Clear ();
			PlayerPrefs.values.Clear ();
			AudioListener.volume = 1f;
			ChartboostSDK.Chartboost.cached.Clear ();
			ChartboostSDK.Chartboost.shownCount = 0;
			GoogleMobileAds.Api.BannerView.shownCount = 0;
			GoogleMobileAds.Api.BannerView.onScreen = 0;
			GoogleMobileAds.Api.InterstitialAd.shownCount = 0;
			MNP.preloaderShown = false;
			MNP.popups.Clear ();
			ScreenshotManager.saved.Clear ();
		}

		static List<MonoBehaviour> Running () {
			return objects.ToList ().SelectMany (go => go.components.OfType<MonoBehaviour> ()).ToList ();
		}

		static bool Runs (MonoBehaviour m) {
			return !m.destroyed && m.enabled && m.gameObject.activeInHierarchy;
		}

		internal static MethodInfo FindMethod (Type type, string name) {
			for (; type != null; type = type.BaseType) {
				MethodInfo method = type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault (m => m.Name == name && m.GetParameters ().Length <= 1);
				if (method != null) {
					return method;
				}
			}
			return null;
		}

		internal static void Call (MonoBehaviour m, string name) {
			MethodInfo method = FindMethod (m.GetType (), name);
			if (method != null && method.GetParameters ().Length == 0) {
				object result = method.Invoke (m, null);
				if (result is System.Collections.IEnumerator routine) {
					m.StartCoroutine (routine);
				}
			}
		}
	}
}
