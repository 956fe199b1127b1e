/*
 * Handles a tap on one nail option with no lock check: the panel animator is flagged hidden, a
 * sound plays, both nails get new sprites and the pattern, polish and reset buttons appear.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailActiveIndex2 : MonoBehaviour {
    public GameObject Spanel;
    public GameObject Cbutton;
    public Animator mypanel;
    public Sprite smallPolishNail;
    public GameObject nailforPolish;
    public Sprite coloredNail;
    public GameObject bigNail;
    public GameObject patrenIndexButton;
    public GameObject polishButton;
    public GameObject resetButton;
    private Vector3 pos = new Vector3(0f, 0f, 0f);

    public void ActiveNail()
    {
        mypanel.SetBool("isHidden", true);
        GetComponent<AudioSource>().Play();
        bigNail.GetComponent<SpriteRenderer>().sprite = coloredNail;
        nailforPolish.GetComponent<SpriteRenderer>().sprite = smallPolishNail;
        nailforPolish.transform.localScale = new Vector3(1.01f, 1.02f, 1f);
        patrenIndexButton.SetActive(true);
        polishButton.SetActive(true);
        resetButton.SetActive(true);
    }

    public void Update()
    {
        // Unity's Vector3 equality allows a tiny tolerance, so this fires once Spanel has shrunk
        // to about zero; Spanel is then rescaled to 0.95 and turned off along with Cbutton.
        if (Spanel.transform.localScale == pos)
        {
            Spanel.transform.localScale = new Vector3(0.95f, 0.95f, 1f);
            Spanel.SetActive(false);
            Cbutton.SetActive(false);
        }
    }
}
