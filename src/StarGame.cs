using UnityEngine;

/// <summary>
/// Starts play: enables the heart spawner and bird control, hides the title backdrop and this
/// object, and turns on the pause button.
/// </summary>
public class StarGame : MonoBehaviour
{
    public GameObject heart;
    public GameObject cloud;

    public void LoadGame()
    {
        GameObject.Find("HeartControl").GetComponent<RandomHeart>().enabled = true;
        // Tbg must be looked up while still active, since Find cannot locate it after it is
        // hidden.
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
        
    }
}
