/*
 * MiniGame is a button handler that loads the FlyB1PBF scene.
 */
using UnityEngine;

public class PlayButttonMGScript : MonoBehaviour {

	public void MiniGame()
	{
		Application.LoadLevel ("FlyB1PBF");
	}

	}
