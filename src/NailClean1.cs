/*
 * Trigger contacts fade the renderer color toward transparent and set a 0.2 target that the bar
 * fill approaches each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailClean1 : MonoBehaviour {
	public Image hbFront1;
	private float curHp1 = 0f;
	private float tempHp1 = 0f;
	
	void Update () {
		if (tempHp1 < curHp1)
		{
			tempHp1 += 0.001f;
		}
		hbFront1.fillAmount = tempHp1;
	}
	
	void OnTriggerEnter2D (Collider2D other)
	{
		GetComponent<Renderer> ().material.color = Color.Lerp (GetComponent<Renderer> ().material.color, new Color (0, 0, 0, 0), Time.deltaTime * 20f);
		// This assigns rather than adds, so repeated contacts leave the target at 0.2.
		curHp1 = 0.2f;
	}
}
