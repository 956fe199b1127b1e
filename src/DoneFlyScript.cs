/*
 * LevelBack unfreezes time, sets ButtonScritp.addCount to 1 and returns to "MiniGamesD".
 */
using UnityEngine;

public class DoneFlyScript : MonoBehaviour
{
	public void LevelBack()
	{
		Time.timeScale = 1f;
		ButtonScritp.addCount = 1;
		Application.LoadLevel("MiniGamesD");
	}
}
