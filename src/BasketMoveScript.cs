/*
 * Moves a catcher sideways under the mouse and scores what falls into it. Start picks up two audio
 * sources and works out how far the basket may travel. Update follows the pointer within that
 * range, refreshes the score label once scoring has begun, and pauses on Escape. OnTriggerEnter2D
 * sorts each touching object by tag. Time and Poop change the timeLeft field of
 * GameControllerScript2 on the GameController object, by plus three and minus five seconds. Apple,
 * Cherry and Gem add to count and spawn burst and popup prefabs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

public class BasketMoveScript : MonoBehaviour
{
    public GameObject quit;
	public GameObject bG;
    public GameObject PlusText;
    public GameObject minusText;
    public GameObject score;
    public GameObject score100;
    public GameObject dtext;
    public GameObject Brown;
    public GameObject Brown1;
    public GameObject Brown2;
    public GameObject red;
    public GameObject red1;
    public GameObject red2;
    public GameObject green;
    public GameObject green1;
    public GameObject green2;
    float maxWidth;
    /// <summary>
    /// Running score: Apple and Cherry add 40 and Gem adds 100; nothing in this class subtracts
    /// from it.
    /// </summary>
    public int count = 0;
    public Text scoreP;
    /// <summary>
    /// pin turns true on the first scoring catch and is never cleared, so scoreP is left untouched
    /// until something has been scored.
    /// </summary>
    bool pin, drag = false;

    AudioSource[] sounds;    
    AudioSource fruitSound, timeSound;

    private void OnMouseDown()
    {
        drag = true;
    }

    private void OnMouseUp()
    {
        drag = false;
    }

    // Use this for initialization
    void Start () 
	{
        // Needs at least two AudioSource components on this object, in this order: the first plays
        // for Time pickups, the second for every other catch.
        sounds = GetComponents<AudioSource>();
        timeSound = sounds[0];
        fruitSound = sounds[1];

        // The top-right screen corner in world space gives the visible right edge. Subtracting
        // half the basket's width keeps the whole sprite on screen: an edge at x 5 with extents.x
        // 0.8 gives maxWidth 4.2.
        Vector3 targetWidth = new Vector3(Screen.width, Screen.height, 0f);
		Vector3 targetPosition = Camera.main.ScreenToWorldPoint(targetWidth);
		maxWidth = targetPosition.x;
		float ObjectWidth = GetComponent<Renderer>().bounds.extents.x;
		maxWidth = targetPosition.x - ObjectWidth;
	}
	
	// Update is called once per frame
	void Update () 
	{
        
        if (pin)
        {
            scoreP.text = count.ToString();
        }
        Vector3 position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		Vector3 touch = new Vector3 (position.x, 0f, 0f);
		gameObject.transform.position = new Vector3 (touch.x - maxWidth, -2.8f, 0f);
		// Clamping to plus or minus maxWidth keeps the basket in a band centred on world x 0,
		// always at height -2.8 whatever the pointer's y.
		float touchClampX = Mathf.Clamp (touch.x, -maxWidth, maxWidth);
		touch = new Vector3 (touchClampX, touch.y, touch.z);
		gameObject.transform.position = new Vector3 (touch.x, -2.8f, 0f);

        // Escape freezes scaled time, shows the bG and quit objects and disables the Pause and
        // Resume buttons; nothing in this class sets timeScale back.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Time.timeScale = 0;
            bG.SetActive(true);
            GameObject.Find("Pause").GetComponent<Button>().enabled = false;
            GameObject.Find("Resume").GetComponent<Button>().enabled = false;
            quit.SetActive(true);
        }
    }

	private void OnTriggerEnter2D(Collider2D other)
	{
        if (other.tag == "Time")
        {
            timeSound.Play();
            // A gravityScale of 5 makes the caught object fall away faster once it has touched the
            // basket.
            other.GetComponent<Rigidbody2D>().gravityScale = 5f;
            // Time pickups add three seconds to the countdown held by the GameController object's
            // GameControllerScript2.
            GameObject.Find("GameController").GetComponent<GameControllerScript2>().timeLeft += 3.0f;
            Instantiate(PlusText, gameObject.transform.position, Quaternion.identity);
        }
        if (other.tag == "Poop")
        {
            fruitSound.Play();
            Instantiate(Brown, other.transform.position, Quaternion.identity);
            Instantiate(Brown1, other.transform.position, Quaternion.identity);
            Instantiate(Brown2, other.transform.position, Quaternion.identity);
            other.GetComponent<Rigidbody2D>().gravityScale = 5f;
            // This can take timeLeft below zero, which GameControllerScript2 treats as the end of
            // the round.
            GameObject.Find("GameController").GetComponent<GameControllerScript2>().timeLeft -= 5.0f;
            Instantiate(minusText, gameObject.transform.position, Quaternion.identity);
        }
        if(other.tag == "Apple")
        {
            fruitSound.Play();
            pin = true;
            count += 40;
            other.GetComponent<Rigidbody2D>().gravityScale = 5f;

            // Burst prefabs appear where the fruit touched, while the score popup appears at the
            // basket's position.
            Instantiate(red, other.transform.position, Quaternion.identity);
            Instantiate(red1, other.transform.position, Quaternion.identity);
            Instantiate(red2, other.transform.position, Quaternion.identity);

            Instantiate(score, gameObject.transform.position, Quaternion.identity);
        }

        if (other.tag == "Gem")
        {
            fruitSound.Play();
            other.GetComponent<Rigidbody2D>().gravityScale = 5f;
            pin = true;
            count += 100;

            Instantiate(green, other.transform.position, Quaternion.identity);
            Instantiate(green1, other.transform.position, Quaternion.identity);
            Instantiate(green2, other.transform.position, Quaternion.identity);

            Instantiate(score100, gameObject.transform.position, Quaternion.identity);
        }
        if(other.tag == "Cherry")
        {
            fruitSound.Play();
            other.GetComponent<Rigidbody2D>().gravityScale = 5f;
            pin = true;
            count += 40;

            Instantiate(red, other.transform.position, Quaternion.identity);
            Instantiate(red1, other.transform.position, Quaternion.identity);
            Instantiate(red2, other.transform.position, Quaternion.identity);

            Instantiate(score, gameObject.transform.position, Quaternion.identity);
        }
   }

   
}
