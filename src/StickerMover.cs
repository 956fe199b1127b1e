/*
 * Drags the object with the mouse: a press on its collider sets drag and release clears it. While
 * drag is set, Update moves the object to the pointer's world x and y, keeping its own z.
 */
using UnityEngine;

public class StickerMover : MonoBehaviour
{
    bool drag = false;
    Vector3 pos = new Vector3(0f, 0f, 0f);
    private void Update()
    {
        if (drag)
        {
            Vector2 touchPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            transform.position = new Vector3(touchPos.x, touchPos.y, transform.position.z);
        }
    }

    private void OnMouseDown()
    {
        drag = true;
    }

    private void OnMouseUp()
    {
        drag = false;  
    }
}
