/*
 * Applies one nail texture choice. ActiveNail hides the panel through the animator's isHidden
 * flag, plays this object's sound and puts the texture sprites on bigNail and nailforTexture. It
 * sets bigNail's sorting order of 5 above the small nail's 3 and shows the polish, reset and multi
 * buttons. Once the panel's scale reaches zero, Update restores 0.95 and deactivates panel and
 * Cbutton.
 */
using SgLib;
using UnityEngine;

public class TextureIndex11 : MonoBehaviour
{
    public GameObject panel;  
    public GameObject Cbutton;
    public Animator mypanel;
    public Sprite smallTextureNail;
    public GameObject nailforTexture;
    public Sprite TextureNail;
    public GameObject bigNail;
    public GameObject polishButton;
    public GameObject multiButton;
    public GameObject resetButton;
    Vector3 pos = new Vector3(0f, 0f, 0f);
       

    public void ActiveNail()
    {
        mypanel.SetBool("isHidden", true);
        GetComponent<AudioSource>().Play();
        bigNail.GetComponent<SpriteRenderer>().sprite = TextureNail;
        nailforTexture.GetComponent<SpriteRenderer>().sprite = smallTextureNail;
        nailforTexture.transform.localScale = new Vector3(1.01f, 1.02f, 1.0f);
        bigNail.GetComponent<Renderer>().sortingOrder = 5;
        nailforTexture.GetComponent<Renderer>().sortingOrder = 3;
        polishButton.SetActive(true);
        resetButton.SetActive(true);
        multiButton.SetActive(true);
    }
    public void Update()
    {
        // Unity's Vector3 equality is approximate, so a scale within a tiny distance of zero also
        // matches.
        if (panel.transform.localScale == pos)
        {
            panel.transform.localScale = new Vector3(0.95f, 0.95f, 1f);
            panel.SetActive(false);
            Cbutton.SetActive(false);
        }
    }
}
