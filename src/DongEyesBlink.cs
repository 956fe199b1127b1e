/*
 * Runs an endless blink by swapping which of two Image components is shown. The dog image stays
 * visible for 4 seconds, then this object's image shows for 0.7 seconds, and the cycle repeats.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class DongEyesBlink : MonoBehaviour
{
	public GameObject dog;

	private void Start()
	{
		// The coroutine stops only when this component or its GameObject is disabled or destroyed.
		base.StartCoroutine(this.Eyes());
	}

	private IEnumerator Eyes()
	{
		for (;;)
		{
			this.dog.GetComponent<Image>().enabled = true;
			base.GetComponent<Image>().enabled = false;
			yield return new WaitForSeconds(4f);
			base.GetComponent<Image>().enabled = true;
			this.dog.GetComponent<Image>().enabled = false;
			yield return new WaitForSeconds(0.7f);
		}
	}
}
