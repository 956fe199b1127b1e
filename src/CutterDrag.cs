/*
 * Lets the player drag the object with the mouse and springs it back to its starting spot on
 * release. Mouse down and mouse up toggle isDragged and show or hide hbBack for the drag. Update
 * reads that flag each frame to either follow the pointer or glide home.
 */
using UnityEngine;

public class CutterDrag : MonoBehaviour
{
	private bool isDragged;

	public GameObject hbBack;

	/// <summary>
	/// The inline value is overwritten in Start, so the scene position is the real home point.
	/// </summary>
	private Vector3 origin = new Vector3(-1.75f, 2.5f, 0f);

	public float returnSpeed = 5f;

	private void OnMouseDown()
	{
		this.isDragged = true;
		this.hbBack.SetActive(true);
	}

	private void OnMouseUp()
	{
		this.hbBack.SetActive(false);
		this.isDragged = false;
	}

	private void Start()
	{
		base.GetComponent<Animation>().Play("cutterShake");
		// Captured after the shake animation starts, so the return target is the placed position.
		this.origin = base.transform.position;
	}

	private void Update()
	{
		if (!this.isDragged)
		{
			// Moves at most returnSpeed world units per second, e.g. 5 * 0.02 s = 0.1 units per
			// frame.
			base.transform.position = Vector3.MoveTowards(base.transform.position, this.origin, this.returnSpeed * Time.deltaTime);
		}
		else
		{
			// Assigning to Vector2 drops the camera-derived z, so the object's own z is kept
			// below.
			Vector2 pointer = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			base.transform.position = new Vector3(pointer.x, pointer.y, base.transform.position.z);
		}
	}
}
