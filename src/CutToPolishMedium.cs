/*
 * Loads the "NailPolishMeduim" scene, spelled as it stands, when NextLevel is called.
 */
using UnityEngine;

public class CutToPolishMedium : MonoBehaviour
{
	public void NextLevel()
	{
		Application.LoadLevel("NailPolishMeduim");
	}
}
