/*
 * Applies this nail choice to the big and small nails and turns on the patrenSmallButton,
 * polishButton and resetButton objects. Each frame it also closes the nail panel once its scale
 * reaches zero.
 */
using UnityEngine;

public class NailActiveSmall3 : MonoBehaviour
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
        mypanel.SetBool("isHidden", true);
        GetComponent<AudioSource>().Play();
        bigNail.GetComponent<SpriteRenderer>().sprite = coloredNail;
        nailforPolish.GetComponent<SpriteRenderer>().sprite = smallPolishNail;
        // The small nail is scaled to .95 by .96. This is not the uniform .95 scale that Update
        // restores on the panel.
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
