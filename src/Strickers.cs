/*
 * Handles a sticker choice. If an active child named lock exists, it sets Admanager.lockstag and
 * asks the admanager object to play a video instead of placing a sticker. Otherwise it spawns a
 * copy of sticker at a fixed point, hides the panel through isHidden and plays a sound. Update
 * closes panel and cButton once the panel's scale reaches zero.
 */
using UnityEngine;

public class Strickers : MonoBehaviour
{
    public GameObject panel;
    public GameObject cButton;
    public GameObject sticker;
    public Animator myPanel;
    public GameObject clone;
    Vector3 pos = new Vector3(0f, 0f, 0f);

    public void StickerGenerate()
    {
        if(GetComponent<RectTransform>().Find("lock") != null && GetComponent<RectTransform>().Find("lock").gameObject.activeSelf == true)
        {
            Admanager.lockstag = 2;
            GameObject.Find("admanager").GetComponent<Admanager>().PlayAVideo("YOUR_AD_ZONE_ID");
        }
        else
        {
            // Activating the template first makes the copy made on the next line start active.
            sticker.SetActive(true);
            Instantiate(sticker, new Vector3(0.45f, -0.12f, 0f), Quaternion.identity);
            myPanel.SetBool("isHidden", true);
            GetComponent<AudioSource>().Play();
        }         
    }

    public void Update()
    {
        if (panel.transform.localScale == pos)
        {
            panel.transform.localScale = new Vector3(0.95f, 0.95f, 1f);
            panel.SetActive(false);
            cButton.SetActive(false);
        }
    }
}
