using System;
using System.Linq;
using System.Reflection;
using Analytics;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a reset engine and does the engine's part: builds a scene's objects,
/// steps frames and delivers taps.
/// </summary>
public abstract class GameTest {
	protected const float Frame = 0.02f;

	protected GameTest () {
		Host.Reset ();
	}

	protected static GameObject Make (string name, params Type[] components) {
		return new GameObject (name, components);
	}

	/// <summary>A component on a new object, with each unset public object field filled by a new
	/// object named after the field, as a scene wires them.</summary>
	protected static T Wired<T> (string name, params Type[] components) where T : Component {
		T component = Make (name, components.Append (typeof (T)).ToArray ()).GetComponent<T> ();
		foreach (FieldInfo field in typeof (T).GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			if (field.GetValue (component) != null) {
				continue;
			}
			if (field.FieldType == typeof (GameObject)) {
				field.SetValue (component, Make (field.Name, typeof (SpriteRenderer)));
			} else if (field.FieldType == typeof (Sprite)) {
				field.SetValue (component, new Sprite (field.Name));
			} else if (typeof (Component).IsAssignableFrom (field.FieldType)) {
				field.SetValue (component, Make (field.Name, field.FieldType).GetComponents<Component> ().Last ());
			}
		}
		return component;
	}

	/// <summary>A child, as a scene's hierarchy would hold it.</summary>
	protected static GameObject Child (GameObject parent, string name, params Type[] components) {
		GameObject child = new GameObject (name, components);
		child.transform.parent = parent.transform;
		return child;
	}

	protected static void Seconds (float seconds) {
		for (float t = 0f; t < seconds; t += Frame) {
			Host.Step (Frame);
		}
	}

	protected static void Frames (int count) {
		for (int i = 0; i < count; i++) {
			Host.Step (Frame);
		}
	}

	/// <summary>Runs the action and the frame after it, and checks the scene that it loaded.</summary>
	protected static void AssertLoads (string scene, Action action) {
		action ();
		Frames (1);
		Assert.Equal (scene, Application.loadedLevelName);
	}

	protected static void LoadScene (string scene) {
		AssertLoads (scene, () => Application.LoadLevel (scene));
	}

	protected static FlurryAnalytics Analytics () {
		return FlurryAnalytics.Instance;
	}

	protected static GameObject MakeAnalytics () {
		return Make ("FlurryAnalyticsManager", typeof (FlurryAnalyticsManager));
	}
}
