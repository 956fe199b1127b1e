using UnityEngine;

public static class Initiate
{
	/// <summary>
	/// Static entry point that takes a target scene, a fade colour and a damping value.
	/// </summary>
	public static void Fade(string scene, Color col, float damp)
	{
		GameObject temp;
	}
}
