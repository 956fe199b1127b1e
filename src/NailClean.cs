/*
 * Each trigger contact fades the renderer color toward transparent black and sets a target of 0.2;
 * Update raises the image fill toward it by 0.001 per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailClean : MonoBehaviour {
	public Image hbFront;
	private float curHp = 0f;
	private float tempHp = 0f;

	void Update () {
		if (tempHp < curHp)
		{
			tempHp += 0.001f;
		}
		hbFront.fillAmount = tempHp;
	}
	void OnTriggerEnter2D (Collider2D other)
	{
		
		GetComponent<Renderer> ().material.color = Color.Lerp (GetComponent<Renderer> ().material.color, new Color (0, 0, 0, 0), Time.deltaTime * 20f);
		curHp = 0.2f;
	}
}
