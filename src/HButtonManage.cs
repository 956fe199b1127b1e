/*
 * Puts the hand view back to its starting layout when handManage runs. It moves sceneOut1 to the
 * world origin and hides this object, the nail pattern button and all five thumb, pattern, reset
 * and multi buttons. It then shows the hand reset button and the ring next button.
 */
using UnityEngine;
using	Vectrosity;

public class HButtonManage : MonoBehaviour {
	
	public GameObject sceneOut1;
	public GameObject nailPatternButton;
	public GameObject resetButtonHand;
	public GameObject thumbButton1;
	public GameObject thumbButton2;
	public GameObject thumbButton3;
	public GameObject thumbButton4;
	public GameObject thumbButton5;
	public GameObject PattrenButton1;
	public GameObject pattrenButton2;
	public GameObject pattrenButton3;
	public GameObject pattrenButton4;
	public GameObject pattrenButton5;
	public GameObject resetButton1;
	public GameObject resetButton2;
	public GameObject resetButton3;
	public GameObject resetButton4;
	public GameObject resetButton5;
	public GameObject multiThumb;
	public GameObject multiIndex;
	public GameObject multiMiddle;
	public GameObject multiThird;
	public GameObject multiSmall;
	public GameObject ringNextButton;
	
	/// <summary>
	/// Fixed target for sceneOut1, so every call moves it back to (0, 0, 0).
	/// </summary>
	Vector3 newPos1 = new Vector3(0.0f,0.0f,0.0f);
	
	public void handManage(){
		sceneOut1.transform.position = newPos1;
		// Hiding this object does not stop the method, so the lines after it still run.
		this.gameObject.SetActive(false);
		nailPatternButton.SetActive(false);
		// If this field or any field below is unassigned, the call throws and leaves the later
		// objects unchanged.
		resetButtonHand.SetActive(true);
		thumbButton1.SetActive(false);
		thumbButton2.SetActive(false);
		thumbButton3.SetActive(false);
		thumbButton4.SetActive(false);
		thumbButton5.SetActive(false);
		PattrenButton1.SetActive(false);
		pattrenButton2.SetActive(false);
		pattrenButton3.SetActive(false);
		pattrenButton4.SetActive(false);
		pattrenButton5.SetActive(false);
		resetButton1.SetActive(false);
		resetButton2.SetActive(false);
		resetButton3.SetActive(false);
		resetButton4.SetActive(false);
		resetButton5.SetActive(false);
		multiThumb.SetActive(false);
		multiIndex.SetActive(false);
		multiMiddle.SetActive(false);
		multiThird.SetActive(false);
		multiSmall.SetActive(false);
		ringNextButton.SetActive(true);
		
		print ("close tappped.........");
	}
	
}
