/*
 * Applies this nail choice to the big and small nails and turns on the patrenSmallButton,
 * polishButton and resetButton objects. Each frame it also closes the nail panel once its scale
 * reaches zero.
 */
using UnityEngine;

public class NailActiveSmall8 : MonoBehaviour
{
    public GameObject Spanel,Cbutton; //nailpanel, nailcancelbutton
    public Animator mypanel;
    public Sprite smallPolishNail;
    public GameObject nailforPolish;
    public Sprite coloredNail;
    public GameObject bigNail;
    public GameObject patrenSmallButton;
    public GameObject polishButton,resetButton;
    private Vector3 pos= new Vector3(0,0,0);

    public void ActiveNail()
    {
        // If a child named "lock" exists and is active, the change is blocked. The Admanager
        // component on the object found by name is asked to play a video, and nothing else runs.
        // If there is no such child, or it is inactive, the nail is applied.
        if (transform.GetComponent<RectTransform>().Find("lock") != null)
        {
            if (transform.GetComponent<RectTransform>().Find("lock").gameObject.activeSelf == true)
            {
                GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_AD_ZONE_ID");
                return;
            }
        }
        mypanel.SetBool("isHidden", true);
        GetComponent<AudioSource>().Play();
        bigNail.GetComponent<SpriteRenderer>().sprite = coloredNail;
        nailforPolish.GetComponent<SpriteRenderer>().sprite = smallPolishNail;
        nailforPolish.transform.localScale = new Vector3(.95f, .96f, 1);
        patrenSmallButton.SetActive(true);
        polishButton.SetActive(true);
        resetButton.SetActive(true);
    }

    public void Update()
    {
        // Unity's == on Vector3 is approximate, so a scale near zero also matches. Resetting the
        // scale to .95 stops the match from repeating and leaves the panel at that size when it is
        // next activated.
        if(Spanel.transform.localScale == pos)
        {
            Spanel.transform.localScale = new Vector3(.95f, .95f, 1);
            Spanel.SetActive(false);
            Cbutton.SetActive(false);
        }
    }
}
