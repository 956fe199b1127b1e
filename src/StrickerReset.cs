/*
 * Clears placed stickers and hides their panel. resetStircker deactivates every active object
 * tagged ST1, plays this object's sound and sets the animator's isHidden flag. Update waits for
 * the panel's scale to reach zero, then restores 0.95 and deactivates the panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class StrickerReset : MonoBehaviour
{
    public GameObject[] stickers;
    public GameObject panel;
    public GameObject finder;
    private GameObject cloneD;
    public GameObject stickerf;
    public Animator myPanel;
    Vector3 pos = new Vector3(0f, 0f, 0f);

    public void resetStircker()
    {
        stickers = GameObject.FindGameObjectsWithTag("ST1");
        foreach (GameObject stickers in stickers) {
            
            stickers.SetActive(false);
        }
        GetComponent<AudioSource>().Play();
        myPanel.SetBool("isHidden", true);
        
        
    }

	public void Update()
	{
		if(panel.transform.localScale == pos)
		{
			panel.transform.localScale = new Vector3 (0.95f, 0.95f, 1f);
			panel.SetActive (false);
		}
	}
}
