/*
 * Any 2D trigger entry on this object freezes the game by setting Time.timeScale to 0.
 */
using UnityEngine;

public class DeadBirdScript : MonoBehaviour
{
	private void OnTriggerEnter2D()
	{
		Time.timeScale = 0f;
	}
}
