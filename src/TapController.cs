/*
 * Pulses the listed items and hides them on click. Update starts a new MyFade every frame, so many
 * run at once. Each one walks through items in order, lowering an item's alpha by 0.01 for half a
 * second, restoring it and moving on. OnMouseUp deactivates every item and cancels this
 * component's pending Invoke calls.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TapController : MonoBehaviour
{
    public List<GameObject> items;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       StartCoroutine(MyFade());
    }
    void OnOff()
    {
        foreach (var item in items)
        {
            item.SetActive(!item.activeSelf);
        }
        
    }
    void OnMouseUp()
	{
		foreach (var item in items)
		{
            item.SetActive(false);
            
		}
        CancelInvoke();
    }
	IEnumerator MyFade()
	{
        
		foreach (var item in items)
		{
            Color color = item.GetComponent<Renderer>().material.color;
            color.a -= 0.01f;
            item.GetComponent<Renderer>().material.color = color;
            yield return new WaitForSeconds(0.5f);
            color.a += 0.01f;
            item.GetComponent<Renderer>().material.color = color;
        }
    }
}
