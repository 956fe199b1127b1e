using UnityEngine;

/// <summary>
/// Tapping this object brings the small finger forward: sceneOut shifts to x -6.5, the small
/// finger's polish button is the only one of the five left on, and the pattern, nailrest and multi
/// buttons appear while resetButton and ringNextButton are hidden.
/// </summary>
public class NailSmallManage : MonoBehaviour {
	public GameObject sceneOut;
	public GameObject polishButtonMiddle;
	public GameObject polishButtonThum;
	public GameObject polishButtonIndex;
	public GameObject polishButtonThird;
	public GameObject polishButtonSmall;

	public GameObject handButton;
	public GameObject fingerThumb ;
	public GameObject fingerIndex ;
	public GameObject fingerMiddle;
	public GameObject fingerThird ;
	public GameObject fingerSmall ;
	public GameObject nailPatternButton;
	public GameObject resetButton;
	public GameObject nailrestButton;
	public GameObject multiButton;
	public GameObject ringNextButton;
	public GameObject decoreAllButton;


	Vector3 newPos =new Vector3(-6.5f,0f,0f);
	void OnMouseDown(){
		
		sceneOut.transform.position = newPos;
		
		handButton.SetActive(true);
		polishButtonSmall.SetActive(true);
		polishButtonThird.SetActive(false);
		polishButtonThum.SetActive(false);
		polishButtonMiddle.SetActive(false);
		polishButtonIndex.SetActive(false);
		
		fingerIndex.transform.position= new Vector3(-7.3f,-2.18f,0f);
		fingerThumb.transform.position= new Vector3(-7.3f,-2.18f,0f);
		fingerMiddle.transform.position= new Vector3(-7.3f,-2.18f,0f);
		fingerThird.transform.position= new Vector3(-7.3f,-2.18f,0f);
		// The small finger alone moves to the working position (0, -2.22); every other finger goes
		// to (-7.3, -2.18).
		fingerSmall.transform.position= new Vector3(0f,-2.22f,0f);
		
		nailPatternButton.SetActive(true);

		resetButton.SetActive(false);
		nailrestButton.SetActive(true);
		multiButton.SetActive(true);
		ringNextButton.SetActive(false); 
		
	}
}
