/*
 * Loads the "NailCutDark" scene when NextNAilLight is called, typically from a UI button.
 */
using UnityEngine;

public class CtoNailL : MonoBehaviour
{
	public void NextNAilLight()
	{
		Application.LoadLevel("NailCutDark");
	}
}
