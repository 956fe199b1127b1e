using UnityEngine;

/// <summary>
/// Replays the animation every 3 seconds by rebuilding the Animator.
/// </summary>
public class ReplayAnimation : MonoBehaviour {
	
	public RuntimeAnimatorController animationcontroller;
	// Use this for initialization
	void Start () {
		Invoke("replayanimation",3);
	}
	
	
	void replayanimation()
	{
		print ("replayanimation......");
		// The old Animator goes at once: the object holds only one, and Destroy would wait for the
		// end of the frame.
		DestroyImmediate (GetComponent<Animator>());
		Animator animat= gameObject.AddComponent<Animator>();
		animat.runtimeAnimatorController = animationcontroller;
		// Reschedules itself, so this loop runs for as long as the object lives.
		Invoke("replayanimation",3);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
