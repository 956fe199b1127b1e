/*
 * Runs the nail clipping step. Entering a trigger throws this clipping off with an upward force
 * and gravity scale 2, and a CutterScence-tagged hit shows the cutter closed for 0.3 seconds. Each
 * exit adds 0.2 to the bar and disables this collider, so a clipping counts once. A full bar swaps
 * the cutter for cutterFinal, and Update then moves the smoother to a fixed point before showing
 * smootherIn and hiding cutterHbBack.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class NailCut : MonoBehaviour {

	public GameObject smootherIn;//only for the light scene
    private Vector2 jumpForce = new Vector2(0, 300);
    public Image hbFront;
	public GameObject cutterScence;
	public Sprite cutterOpen;
	public Sprite cutterClose;
	public GameObject cutterFinal;
	public GameObject smoother;
    Vector3 nextPos = new Vector3 (-1.75f, 2.5f, 0.0f);
	public GameObject cutterHbBack;

	void Start () {

	}
	void Update(){
		Vector3 fd = new Vector3 (-10, 0, 0);
		// The target is always 10 units right of the current spot, so cutterFinal keeps drifting
		// right at 2 units per second.
		cutterFinal.transform.position = Vector3.MoveTowards (cutterFinal.transform.position, cutterFinal.transform.position - fd, 2 * Time.deltaTime);
		if (hbFront.fillAmount == 1) {
			smoother.transform.position = Vector3.MoveTowards (smoother.transform.position, nextPos, 4 * Time.deltaTime);
			if(smoother.transform.position==nextPos){
				smoother.SetActive(false);
				if(smootherIn != null){
					smootherIn.SetActive(true);
				}
				cutterHbBack.SetActive(false);
               
            }
		}
	}
	void OnTriggerEnter2D(Collider2D other){
		if(other.tag=="CutterScence"){
			StartCoroutine (cutterchange ());
		}
        GetComponent<AudioSource>().Play();
        //rigidbody
        gameObject.GetComponent<Rigidbody2D>().isKinematic = false;
        //jump control
        GetComponent<Rigidbody2D>().AddForce(jumpForce);
        GetComponent<Rigidbody2D>().AddForce(Vector2.up);
        gameObject.GetComponent<Rigidbody2D>().gravityScale = 2f;
    }
    void OnTriggerExit2D(){
        hbFront.fillAmount = hbFront.fillAmount + 0.2f;
		if(hbFront.fillAmount == 1){
			cutterFinal.SetActive(true);
			cutterFinal.transform.position = cutterScence.transform.position;
			cutterScence.SetActive(false);
			smoother.SetActive(true);
		}
        GetComponent<Collider2D>().enabled = false;

    }
    IEnumerator cutterchange(){
		cutterScence.GetComponent<SpriteRenderer>().sprite = cutterClose;
		yield return new WaitForSeconds(0.3f);
		cutterScence.GetComponent<SpriteRenderer>().sprite = cutterOpen;
	}
}
