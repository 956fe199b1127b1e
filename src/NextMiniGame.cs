using UnityEngine;

public class NextMiniGame : MonoBehaviour {

	/// <summary>
	/// Shared across scenes; it stays at the last pick until set again.
	/// </summary>
	public static int count = 0; //is used to check whether the click is FB(1) or CF(2)
	public GameObject tipFruit;
	public GameObject tipFly;
	public void FB(){
		count = 1;//click Fb then count equal 1 
		tipFly.SetActive(true);

		// The choice is logged only when miniGameCount is 1.
		if(MiniGamesScript.miniGameCount == 1){
			GameObject.Find("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager>().service.LogEvent("MM_MiniGame_FlyBird");
		}
	
	}
	public void CF(){
		if(MiniGamesScript.miniGameCount == 1){
			GameObject.Find("FlurryAnalyticsManager").GetComponent<FlurryAnalyticsManager>().service.LogEvent("MM_MiniGame_CatchFruits");
		}
		// CF logs before it sets count, while FB sets count first; the result is the same either
		// way.
		count = 2;
		tipFruit.SetActive(true);
	}
}
