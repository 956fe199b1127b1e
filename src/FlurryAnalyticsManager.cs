using UnityEngine;
using Analytics;

/// <summary>
/// The "FlurryAnalyticsManager" object's component: the buttons log their events through service.
/// </summary>
public class FlurryAnalyticsManager : MonoBehaviour {

	public FlurryAnalytics service;

	void Awake () {
		service = FlurryAnalytics.Instance;
	}
}
