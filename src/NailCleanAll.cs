/*
 * Fades this nail's polish as the object named Nail Polish Remover_Cotton enters its trigger: each
 * contact plays the dust sound, lowers alpha by 0.1 and adds 0.02 to the bar. At zero alpha it
 * plays the particle sound, disables its collider and shows particles1.
 */
using UnityEngine;
using UnityEngine.UI;

public class NailCleanAll : MonoBehaviour {
	private AudioSource particleAudio;
	private AudioSource dustAudio;
	public GameObject particles1;
	public Image hBar;

	// Use this for initialization
	void Start () {
		hBar.fillAmount = 0;
		AudioSource[] audioSource= GetComponents<AudioSource>();

		// Needs two AudioSource components: index 0 for particles, 1 for dust.
		particleAudio=audioSource[0];
		dustAudio=audioSource[1];

	}
	void OnTriggerExit2D()
	{
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.name.Equals ("Nail Polish Remover_Cotton")){
			dustAudio.Play();
			print("cleaning nail here..................1 ");
			if (GetComponent<SpriteRenderer> ().material.color.a > 0) {
				print("cleaning nail here..................2 ");
				float c=GetComponent<SpriteRenderer> ().material.color.a;
				c= c- 0.1f;
				GetComponent<SpriteRenderer> ().material.color = new Color (1, 1, 1, c);
				hBar.fillAmount = hBar.fillAmount +0.02f;

				if ((gameObject.GetComponent<SpriteRenderer> ().material.color.a <= 0))
				{
					print("cleaning nail here..................3 ");
					particleAudio.Play();
					GetComponent<Collider2D>().enabled = false;
					particles1.SetActive(true);
				}
				
			}
		}
	}
}
