/*
 * Trigger contacts fade the renderer color and set a 0.2 target for the bar fill.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailClean4 : MonoBehaviour {
	public Image hbFront;
	private float curHp = 0f;
	private float tempHp = 0f;
	
	void Update () {
		if (tempHp < curHp)
		{
			tempHp += 0.001f;
		}
		// The fill is assigned every frame, so it always mirrors tempHp.
		hbFront.fillAmount = tempHp;
	}
	
	void OnTriggerEnter2D (Collider2D other)
	{
		
		GetComponent<Renderer> ().material.color = Color.Lerp (GetComponent<Renderer> ().material.color, new Color (0, 0, 0, 0), Time.deltaTime * 20f);
		curHp = 0.2f;
	}
}
