using System;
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
