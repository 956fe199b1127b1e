using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Gives its own renderer a short dip in alpha.
/// </summary>
public class TapFade : MonoBehaviour
{
	float startAlpha;

	// Start is called before the first frame update
	void Start()
    {
        startAlpha = GetComponent<Renderer>().material.color.a;
    }

    // Update is called once per frame
    void Update()
    {
        // One coroutine per frame, so at 60 frames a second about 48 overlap during each 0.8
        // second wait.
        StartCoroutine(MyFade());
    }

    IEnumerator MyFade()
    {
        Color color = GetComponent<Renderer>().material.color;
        // Each copy dips from the alpha the renderer started with and returns to it, so the
        // overlapping copies leave the final alpha where it was.
        color.a = startAlpha - 0.03f;
        GetComponent<Renderer>().material.color = color;
        yield return new WaitForSeconds(0.8f);
        color.a = startAlpha;
        GetComponent<Renderer>().material.color = color;
    }
}
