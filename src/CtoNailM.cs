/*
 * Loads the "NailCutMedium" scene when CleaningToNail is called, typically from a UI button.
 */
using UnityEngine;

public class CtoNailM : MonoBehaviour
{
	public void CleaningToNail()
	{
		Application.LoadLevel("NailCutMedium");
	}
}
