/*
 * Handles a tap on one nail option: while a "lock" child is active, the tap only becomes an
 * Admanager video request; otherwise the panel is flagged hidden, the nails get new sprites and
 * three buttons are shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailActiveIndex18 : MonoBehaviour {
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
        // Find yields null when no child is named "lock", so the null test must stay ahead of the
        // activeSelf read.
        if(GetComponent<RectTransform>().Find("lock")!=null && GetComponent<RectTransform>().Find("lock").gameObject.activeSelf){
            GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_VUNGLE_PLACEMENT_ID");
        }
        else{

        mypanel.SetBool("isHidden", true);
        GetComponent<AudioSource>().Play();
        bigNail.GetComponent<SpriteRenderer>().sprite = coloredNail;
        nailforPolish.GetComponent<SpriteRenderer>().sprite = smallPolishNail;
        nailforPolish.transform.localScale = new Vector3(1.01f, 1.02f, 1f);
        patrenIndexButton.SetActive(true);
        polishButton.SetActive(true);
        resetButton.SetActive(true);
        }
    }

    public void Update()
    {
        // Unity's Vector3 equality allows a tiny tolerance, so this fires once Spanel is about
        // zero; 0.95 is restored before hiding so it reappears sized.
        if (Spanel.transform.localScale == pos)
        {
            Spanel.transform.localScale = new Vector3(0.95f, 0.95f, 1f);
            Spanel.SetActive(false);
            Cbutton.SetActive(false);
        }
    }
}
