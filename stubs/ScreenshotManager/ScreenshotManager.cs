// Stand-in for the ScreenshotManager plug-in: no pixels exist; Save waits a frame and records the
// picture that it would save, as "album/file".
using System.Collections;
using System.Collections.Generic;

public static class ScreenshotManager {
	public static List<string> saved = new List<string> ();

	public static IEnumerator Save (string fileName, string albumName, bool callback) {
		yield return null;
		saved.Add (albumName + "/" + fileName);
	}
}
