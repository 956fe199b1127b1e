/*
 * Handles a tap on one nail option. If a visible "lock" child is present, the tap goes to the
 * scene's Admanager instead. Otherwise the nail sprites are swapped and the pattern, polish and
 * reset buttons are shown. Update hides Spanel and Cbutton once Spanel's scale reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailActiveThird12 : MonoBehaviour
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
        RectTransform rectTransform = GetComponent<RectTransform>();
        // The null test must come first so that activeSelf is never read on a missing child. An
        // inactive lock lets the tap through.
        if (rectTransform.Find("lock") != null && rectTransform.Find("lock").gameObject.activeSelf)
        {
            // Needs an active object named admanager with an Admanager component. The return
            // leaves the nail unchanged.
            GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_AD_ZONE_ID");
            return;
        }
        mypanel.SetBool("isHidden", true);
        GetComponent<AudioSource>().Play();
        bigNail.GetComponent<SpriteRenderer>().sprite = coloredNail;
        nailforPolish.GetComponent<SpriteRenderer>().sprite = smallPolishNail;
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
            // Restoring 0.95 first makes this check fail on later frames and reopens the panel at
            // that size.
            Spanel.transform.localScale = new Vector3(0.95f, 0.95f, 1.0f);
            Spanel.SetActive(false);
            Cbutton.SetActive(false);
        }
    }
}
