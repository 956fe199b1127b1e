using UnityEngine;

/// <summary>
/// Tapping this object switches the hand view to the thumb: sceneOut moves to x -6.5, only the
/// thumb polish button among the five stays on, the thumb pattern button shows while the index one
/// hides, and nailResetButton and multiButton appear as resetButton and ringNextButton hide.
/// </summary>
public class NailThumManage : MonoBehaviour {

	public GameObject sceneOut;
	public GameObject polishButtonthumb;
	public GameObject polishButtonindex;
	public GameObject polishButtonThird;
	public GameObject polishButtonSmall;
	public GameObject polishButtonMiddle;
	public GameObject handButton;
	public GameObject fingerThumb ;
	public GameObject fingerIndex ;
	public GameObject fingerMiddle;
	public GameObject fingerThird ;
	public GameObject fingerSmall ;
	public GameObject nailPatternButtonThumb;
    public GameObject nailPatternButtonIndex;
	public GameObject resetButton;
	public GameObject nailResetButton;
	public GameObject nailresetButton;
	public GameObject multiButton;
	public GameObject ringNextButton;
	public GameObject decoreAllButton;
	
	Vector3 newPos =new Vector3(-6.5f,0f,0f);
	void OnMouseDown(){

		sceneOut.transform.position = newPos;

		handButton.SetActive(true);
		polishButtonthumb.SetActive(true);
		polishButtonindex.SetActive(false);
		polishButtonThird.SetActive(false);
		polishButtonSmall.SetActive(false);
		polishButtonMiddle.SetActive(false);

		fingerThumb.transform.position= new Vector3(0f,-2.22f,0f);
		// Unlike the other finger handlers, the index finger is parked at (-4.41, -2.25) rather
		// than the shared (-7.3, -2.18).
		fingerIndex.transform.position= new Vector3(-4.41f,-2.25f,0f);
		fingerMiddle.transform.position= new Vector3(-7.3f,-2.18f,0f);
		fingerThird.transform.position= new Vector3(-7.3f,-2.18f,0f);
		fingerSmall.transform.position= new Vector3(-7.3f,-2.18f,0f);
		
		nailPatternButtonThumb.SetActive(true);
        nailPatternButtonIndex.SetActive(false);
        resetButton.SetActive(false);
		nailResetButton.SetActive(true);
		multiButton.SetActive(true);
		ringNextButton.SetActive(false); 
	}
}
