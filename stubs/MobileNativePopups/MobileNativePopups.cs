// Stand-in for the Mobile Native Pop-ups plug-in: nothing native is shown. The preloader and each
// pop-up print; a pop-up stays open until the host answers the last one shown (MNP.Answer).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnionAssets.FLE {

	public class EventDispatcher {
	}
}

public enum MNDialogResult {
	YES,
	NO
}

public static class MNP {
	public static bool preloaderShown;
	public static List<MNPopup> popups = new List<MNPopup> ();

	public static void ShowPreloader (string title, string message) {
		Console.WriteLine ("[preloader] " + title + ": " + message);
		preloaderShown = true;
	}

	public static void HidePreloader () {
		Console.WriteLine ("[preloader] hidden");
		preloaderShown = false;
	}

	internal static void Open (MNPopup popup) {
		Console.WriteLine ("[popup] " + popup.title + ": " + popup.message);
		popups.Add (popup);
	}

	/// <summary>The host's part: answers the last pop-up shown, which raises its OnComplete.</summary>
	public static void Answer (MNDialogResult result) {
		MNPopup popup = popups.Last ();
		popups.Remove (popup);
		if (popup is MobileNativeDialog dialog) {
			dialog.Complete (result);
		} else {
			((MobileNativeMessage)popup).Complete ();
		}
	}
}

public class MobileNativeDialog : MNPopup {
	public event Action<MNDialogResult> OnComplete;

	public MobileNativeDialog (string title, string message) {
		this.title = title;
		this.message = message;
		MNP.Open (this);
	}

	internal void Complete (MNDialogResult result) {
		OnComplete?.Invoke (result);
	}
}

public class MobileNativeMessage : MNPopup {
	public event Action OnComplete;

	public MobileNativeMessage (string title, string message) {
		this.title = title;
		this.message = message;
		MNP.Open (this);
	}

	internal void Complete () {
		OnComplete?.Invoke ();
	}
}
