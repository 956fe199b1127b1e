/*
 * Handles a tap on one nail option with no lock check. It sets the animator's isHidden flag, plays
 * this object's sound, swaps the nail sprites and shows the pattern, polish and reset buttons.
 * Update hides Spanel and Cbutton once Spanel's scale reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailActiveThird2 : MonoBehaviour
{
    public GameObject Spanel;
    public GameObject Cbutton;
    public Animator mypanel;
    public Sprite smallPolishNail;
    public GameObject nailforPolish;
    public Sprite coloredNail;
    public GameObject bigNail;
    public GameObject nailPatrenButton;
    public GameObject polishButton;
    public GameObject resetButton;
    Vector3 pos = new Vector3(0.0f, 0.0f, 0.0f);

    public void ActiveNail()
    {
        mypanel.SetBool("isHidden", true);
        GetComponent<AudioSource>().Play();
        bigNail.GetComponent<SpriteRenderer>().sprite = coloredNail;
        nailforPolish.GetComponent<SpriteRenderer>().sprite = smallPolishNail;
        // A fixed scale is set rather than multiplied, so repeated taps give the same size.
        nailforPolish.transform.localScale = new Vector3(0.95f, 0.96f, 1.0f);
        nailPatrenButton.SetActive(true);
        polishButton.SetActive(true);
        resetButton.SetActive(true);
    }

    // Update is called once per frame
    public void Update()
    {
        // Vector3 == is approximate, so a scale animated to nearly zero also matches.
        if (Spanel.transform.localScale == pos)
        {
            // Restoring 0.95 first makes this check fail on later frames.
            Spanel.transform.localScale = new Vector3(0.95f, 0.95f, 1.0f);
            Spanel.SetActive(false);
            Cbutton.SetActive(false);
        }
    }
}
