/*
 * Forces a garbage collection and hides the preloader at start. Each frame it watches the Escape
 * key and opens a native exit confirmation dialog. The dialog's result then decides whether the
 * app quits.
 */
using System;
using UnionAssets.FLE;
using UnityEngine;

public class ExitButon : MonoBehaviour
{
	private void Start()
	{
		GC.Collect();
		MNP.HidePreloader();
	}

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			MobileNativeDialog dialog = new MobileNativeDialog("Confirmation", "Do you really want to exit?");
			// Each Escape press creates a new dialog and its own handler subscription.
			dialog.OnComplete += this.OnDialogClose;
		}
	}

	private void OnDialogClose(MNDialogResult result)
	{
		// Results other than YES and NO fall through with no action.
		switch (result)
		{
		case MNDialogResult.YES:
			Application.Quit();
			break;
		case MNDialogResult.NO:
			Debug.Log("No button pressed");
			break;
		}
	}
}
