/*
 * On a 2D collision with an object tagged Hat, spawns the explosion prefab here and destroys
 * itself.
 */
using UnityEngine;

public class Explode : MonoBehaviour {

		public GameObject explosion;
		void OnCollisionEnter2D(Collision2D collision)
		{
		if(collision.gameObject.tag =="Hat")
				{
			Instantiate(explosion,transform.position,transform.rotation);
			Destroy(gameObject);
			}

		}
	
}
