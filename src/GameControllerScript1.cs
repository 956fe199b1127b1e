/*
 * Drops a single copy of ball when the scene starts, at a random x across the visible width and at
 * the prefab's own height.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerScript1 : MonoBehaviour
{
	float maxWidth;
	public Camera cam;
	public GameObject ball;
	
	
    // Start is called before the first frame update
    void Start()
    {
		Vector3 targetWidth = new Vector3 (Screen.width, Screen.height, 0f);
		Vector3 targetPosition = Camera.main.ScreenToWorldPoint (targetWidth);
		// maxWidth is the world x of the screen's right edge, so spawn x ranges from -maxWidth to
		// maxWidth.
		maxWidth = targetPosition.x ;

		StartCoroutine(Spawn());
    }
    
    void FixedUpdate()
    {
    
    }

    IEnumerator Spawn()
	{
		
        Vector3 spawnPosition = new Vector3(Random.Range(-maxWidth, maxWidth) , ball.transform.position.y, 0f);
        Quaternion spawnRotation = Quaternion.identity;
        Instantiate(ball , spawnPosition, spawnRotation);
        yield return new WaitForSeconds(Random.Range(0.5f, 1.0f));
    }

}
