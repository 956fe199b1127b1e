/*
 * Runs a timed tap-to-fly round for a bird: holding the mouse button pushes it up, the score grows
 * while it flies, and hearts add time. The round ends on a Cloud hit, on touching BackGround, or
 * when the timer runs out. Each ending starts wait or wait1, chosen by whether the score reached
 * 1300. After a short delay these show the end dialogue with the rounded score, then set
 * Time.timeScale to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class BridControlScript : MonoBehaviour {

	public GameObject button;
	public GameObject bg;
	public GameObject finaltext;
	public GameObject targettext;
	public Text finalScoreText;
	public Text targetScoreText;
	public GameObject dilogue;
	public GameObject success;
	public GameObject failed;
	private bool jump = true;
	public float timeleft;
	public Text timerText;
	public float scoreGet;
	private int num = 1;
	public Text count;
	public GameObject score;
	public Sprite deadBird;
	public Transform explosion;
	private bool hitGround;
	private bool insideUpper;
	private Vector2 jumpForce;
	AudioSource[] sounds;
	AudioSource heartSound;
	AudioSource collideSound;
	// Use this for initialization
	void Start () {
	
		GetComponent<Rigidbody2D>().gravityScale = 4f;
		// Index 0 plays on cloud hits and index 1 on hearts, so this object needs at least two
		// AudioSources.
		sounds = GetComponents <AudioSource>();
		heartSound = sounds[1];
		collideSound = sounds[0];
	
	}
	
	// Update is called once per frame
	void Update () {
		// hitGround is set on hitting BackGround. From then on, Update starts the end sequence each
		// frame.
		if (hitGround) {
			if (scoreGet < 1300) {

				StartCoroutine(wait());
			}
			else if (scoreGet >= 1300){
				StartCoroutine(wait1());
			}


		}

		if (jump) {
			// At 20 points per second, reaching 1300 takes 65 seconds of flight.
			scoreGet = scoreGet + (Time.deltaTime*20);
			count.text = string.Empty + Mathf.RoundToInt(scoreGet).ToString ();
		}

		timeleft = timeleft - Time.deltaTime;
		timerText.text = string.Empty+Mathf.RoundToInt (timeleft);
		
		// Disabling this component stops Update, but coroutines started here keep running, so the
		// end dialogue still appears.
		if (timeleft <= 0) {
			GetComponent<Animator>().enabled = false;
			GetComponent<BridControlScript>().enabled = false;
			timeleft = 0;
			if (scoreGet < 1300) {
				
				StartCoroutine(wait());
			}
			else if (scoreGet >= 1300){
				StartCoroutine(wait1());
			}
		}

		// insideUpper is true inside the Upper trigger, which blocks taps from pushing the bird
		// higher.
		if (insideUpper) {
			jumpForce = new Vector2(0, 0);
		}
		
		else if (Input.GetMouseButton (0)) {

			jumpForce = new Vector2(0, 150);
			
			// Zeroing velocity first makes each held frame push from rest instead of fighting the
			// current fall speed.
			GetComponent<Rigidbody2D>().velocity = Vector3.zero;
			GetComponent<Rigidbody2D>().AddForce(jumpForce);
		}
		else if (!insideUpper) {
			jumpForce = new Vector2(0, 150);
		}
		
	}

	void OnTriggerEnter2D (Collider2D other){

		if (other.gameObject.tag == "Cloud") {

			collideSound.Play();
			jump = false;
			if (scoreGet < 1300) {
				StartCoroutine(wait());
			}
			else if (scoreGet >= 1300){
				StartCoroutine(wait1());
			}


			if(explosion)
			{
				GameObject explosionObject = Instantiate( explosion, other.transform.position , other.transform.rotation).gameObject;
				Destroy(explosionObject, 2.0f);
			}
			GetComponent<Animator>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().sprite = deadBird;
			GetComponent<BridControlScript>().enabled = false;
			
		}



		if (other.tag == "Heart") {
			heartSound.Play();
			// The timer text is rounded, so 4.6 seconds plus 3 shows as 8.
			timeleft = timeleft + 3;


			Destroy (other.gameObject);
			// Destroy takes effect at frame end, so the heart's position is still readable for the
			// pickup.
			Instantiate (score, other.transform.position, other.transform.rotation);
		}

		if (other.tag == "BackGround") {
			GameObject.Find("HeartControl").GetComponent<RandomHeart>().enabled = false;
			// The ground freezes physics and scrolling but leaves this script running so hitGround
			// can end the game.
			gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
			GameObject.Find ("Grass").GetComponent<ScrollScrit>().enabled = false;
			GetComponent<Animator>().enabled = false;

			jump = false;
			hitGround = true;
		} else if (other.tag == "Upper") {
			insideUpper = true;
		}
	}

	void OnTriggerExit2D (Collider2D other){
		if (other.tag == "Upper") {
			insideUpper = false;
		}
	}


	IEnumerator wait (){

		

		yield return new WaitForSeconds(0.6f);

		button.SetActive (true);
		bg.SetActive (true);
		dilogue.SetActive (true);
		finalScoreText.text = string.Empty + Mathf.RoundToInt (scoreGet).ToString ();
		finaltext.SetActive (true);
		
		GetComponent<Rigidbody2D>().gravityScale = 0;

		// timeScale is frozen only after both waits, since scaled WaitForSeconds would never
		// finish once time stops.
		yield return new WaitForSeconds(0.2f);

		Time.timeScale = 0;
	}

	IEnumerator wait1 (){



		yield return new WaitForSeconds(0.7f);

		button.SetActive (true);
		bg.SetActive (true);
		dilogue.SetActive (true);
		finalScoreText.text = string.Empty +Mathf.RoundToInt (scoreGet).ToString ();
		finaltext.SetActive (true);
		
		GetComponent<Rigidbody2D>().gravityScale = 0;
		

		yield return new WaitForSeconds(0.2f);
		
		Time.timeScale = 0;
	}
	

}
