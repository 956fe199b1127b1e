// Stand-in for the Flurry analytics service behind FlurryAnalyticsManager.service: nothing is
// sent; LogEvent keeps each event name in order and prints it. One instance for the whole run.
using System.Collections.Generic;

namespace Analytics {

	public class FlurryAnalytics : MonoSingleton<FlurryAnalytics> {
		public List<string> events = new List<string> ();

		public void LogEvent (string eventName) {
			print ("[analytics] " + eventName);
			events.Add (eventName);
		}
	}
}
