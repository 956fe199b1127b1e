/*
 * Picks the next nail polish scene from the static LockButtonMB1.prefCount band and resets
 * Time.timeScale before loading. Both methods use the same three bands: 1–15, 16–30 and 31–45.
 * GameEnd first reads the score from the "basket_front" BasketMoveScript and reloads "FlyB1PBF"
 * when the score is below 1300.
 */
using UnityEngine;

public class DoneButtons1 : MonoBehaviour
{
	public void QuitGame()
	{
		// Example: prefCount 20 falls in the second band and loads "NailPolishMeduim".
		if (LockButtonMB1.prefCount >= 1 && LockButtonMB1.prefCount <= 15)
		{
			Time.timeScale = 1f;
			Application.LoadLevel("NailPolishDark");
		}
		else if (LockButtonMB1.prefCount >= 16 && LockButtonMB1.prefCount <= 30)
		{
			Time.timeScale = 1f;
			Application.LoadLevel("NailPolishMeduim");
		}
		else if (LockButtonMB1.prefCount >= 31 && LockButtonMB1.prefCount <= 45)
		{
			Time.timeScale = 1f;
			Application.LoadLevel("NailPolishLight");
		}
		// Runs for every prefCount, so time resumes even when no band matches and no scene loads.
		Time.timeScale = 1f;
	}

	public void GameEnd()
	{
		// Requires an active object named "basket_front" with a BasketMoveScript in the scene.
		int count = GameObject.Find("basket_front").GetComponent<BasketMoveScript>().count;
		if (count < 1300)
		{
			Application.LoadLevel("FlyB1PBF");
			Time.timeScale = 1f;
		}
		else if (count >= 1300)
		{
			// Unlike QuitGame, a prefCount outside 1–45 here loads nothing and leaves timeScale as
			// it is.
			if (LockButtonMB1.prefCount >= 1 && LockButtonMB1.prefCount <= 15)
			{
				Time.timeScale = 1f;
				Application.LoadLevel("NailPolishDark");
			}
			else if (LockButtonMB1.prefCount >= 16 && LockButtonMB1.prefCount <= 30)
			{
				Time.timeScale = 1f;
				Application.LoadLevel("NailPolishMeduim");
			}
			else if (LockButtonMB1.prefCount >= 31 && LockButtonMB1.prefCount <= 45)
			{
				Time.timeScale = 1f;
				Application.LoadLevel("NailPolishLight");
			}
		}
	}
}
