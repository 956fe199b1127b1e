using UnityEngine;

/// <summary>
/// Makes this object blink by toggling it every 0.3 seconds after a 0.1 second delay.
/// </summary>
public class TapControl : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The first call hides the object at once; InvokeRepeating continues while it is inactive.
        OnOff();
        InvokeRepeating("OnOff", 0.1f, 0.3f);
    }

	void OnOff()
	{
		gameObject.SetActive (!gameObject.activeSelf);
	}
    // Update is called once per frame
    void Update()
    {
        
    }
}
