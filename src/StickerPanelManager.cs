/*
 * Opens the sticker panel. PanelActive turns off the colliders of every object in rings and moves
 * every roundRings renderer to the Default sorting layer. It then enables the colliders of objects
 * tagged ST1 and shows panel and cButton.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class StickerPanelManager : MonoBehaviour
{
    public GameObject panel;    
    public GameObject cButton;
    public List<GameObject> rings;
    public List<GameObject> roundRings;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void PanelActive()
    {
        foreach (var item in rings)
        {
            item.GetComponent<Collider2D>().enabled = false;
        }
        foreach (var item in roundRings)
        {
            item.GetComponent<Renderer>().sortingLayerName = "Default";
        }
        // FindGameObjectsWithTag returns only active objects, so inactive stickers keep their
        // collider state.
        GameObject[] stickers = GameObject.FindGameObjectsWithTag("ST1");

        foreach (var sensor in stickers)
        {
            sensor.GetComponent<Collider2D>().enabled = true;
        }

        panel.SetActive(true);
        
        cButton.SetActive(true); 
    }
}
