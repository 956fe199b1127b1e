using UnityEngine;

/// <summary>
/// Same start sequence as StarGame, triggered by this object's button.
/// </summary>
public class TapHere : MonoBehaviour
{
    public GameObject heart;
    public GameObject cloud;

    public void StartTap()
    {
        // All four objects must be active when this runs, or Find returns null and the call
        // throws.
        GameObject.Find("HeartControl").GetComponent<RandomHeart>().enabled = true;
        GameObject.Find("Tbg").SetActive(false);
        GameObject.Find("Bird").GetComponent<BridControlScript>().enabled = true;
        gameObject.SetActive(false);
        GameObject.Find("PauseButton").GetComponent<UnityEngine.UI.Button>().enabled = true;
    }


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Mouse button 0 also covers the first touch, but this branch does nothing yet.
        if (Input.GetMouseButtonDown(0))
        {
           
        }
    }
}
