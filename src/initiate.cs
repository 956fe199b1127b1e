using UnityEngine;

public static class Initiate
{
	/// <summary>
	/// Fades to the colour, loads the scene and fades back; damp is the alpha change per second.
	/// </summary>
	public static void Fade(string scene, Color col, float damp)
	{
		GameObject temp = new GameObject("Fader");
		Object.DontDestroyOnLoad(temp);
		Fader fader = temp.AddComponent<Fader>();
		fader.fadeScene = scene;
		fader.fadeColor = col;
		fader.damp = damp;
	}
}
