/*
 * Loads the "NailPolishLight" scene when NextLevel is called, typically from a UI button.
 */
using UnityEngine;

public class CutLToPolishL : MonoBehaviour
{
	public void NextLevel()
	{
		Application.LoadLevel("NailPolishLight");
	}
}
