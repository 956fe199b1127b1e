/*
 * A button handler that loads the TapHereMedium scene.
 */
using UnityEngine;

public class BackTap : MonoBehaviour {

	public BackTap()
	{
		
	}
	
	public void BackTapLevel()
	{
		Application.LoadLevel("TapHereMedium");
	}
}
