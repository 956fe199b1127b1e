/*
 * Closes a mini game by clearing ButtonScritp.addCount and returning to the scene the game came
 * from. The target scene is chosen by MiniGamesScript.miniGameCount.
 */
using UnityEngine;

public class crossButtonScript : MonoBehaviour
{
	public void CrossButtonDark()
	{
		ButtonScritp.addCount = 0;
		// Values 1 to 5 each map to one scene, e.g. 2 loads "HandsChoose". Any other value loads
		// nothing, but addCount is still reset.
		if (MiniGamesScript.miniGameCount == 1)
		{
			Application.LoadLevel("Main");
		}
		else if (MiniGamesScript.miniGameCount == 2)
		{
			Application.LoadLevel("HandsChoose");
		}
		else if (MiniGamesScript.miniGameCount == 3)
		{
			Application.LoadLevel("NailPolishDark");
		}
		else if (MiniGamesScript.miniGameCount == 4)
		{
			Application.LoadLevel("NailPolishLight");
		}
		else if (MiniGamesScript.miniGameCount == 5)
		{
			Application.LoadLevel("NailPolishMeduim");
		}
	}
}
