/*
 * Handles a tap on this nail choice and tidies a shrinking panel. ActiveNail either hands off to
 * the ad manager while a lock child shows, or applies this choice's sprites and reveals the
 * pattern, multi and reset buttons; Update polls Spanel's scale.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailActiveMiddle18 : MonoBehaviour {
    public Animator mypanel;
    public GameObject Spanel;
    public GameObject Cbutton;

    public Sprite smallPolishNail;
    public GameObject nailforPolish;
    public Sprite coloredNail;
    public GameObject bigNail;
    public GameObject patrenMiddleButton;
    public GameObject multiButton;
    public GameObject resetButton;

    private Vector3 pos = new Vector3(0, 0, 0);

    public void ActiveNail() {
        // Only a direct child named "lock" with its own active flag set blocks the choice; without
        // one the tap goes through.
        if (transform.GetComponent<RectTransform>().Find("lock") != null && transform.GetComponent<RectTransform>().Find("lock").gameObject.activeSelf) {
            GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_AD_ZONE_ID");
            return;
        }
        mypanel.SetBool("isHidden", true);
        this.GetComponent<AudioSource>().Play();
        bigNail.GetComponent<SpriteRenderer>().sprite = coloredNail;
        nailforPolish.GetComponent<SpriteRenderer>().sprite = smallPolishNail;
        nailforPolish.transform.localScale = new Vector3(1.03f, 1.05f, 1.0f);

        patrenMiddleButton.SetActive(true);
        multiButton.SetActive(true);
        resetButton.SetActive(true);
    }

    public void Update() {
        // Unity's Vector3 == is approximate; restoring the 0.95 scale first stops this branch
        // firing again next frame.
        if (Spanel.transform.localScale == pos) {
            Spanel.transform.localScale = new Vector3(0.95f, 0.95f, 1.0f);
            Spanel.SetActive(false);
            Cbutton.SetActive(false);
        }
    }
}
