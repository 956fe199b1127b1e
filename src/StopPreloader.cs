using UnityEngine;

/// <summary>
/// Hides the preloader as soon as this object's scene starts.
/// </summary>
public class StopPreloader : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        MNP.HidePreloader();
    }

   
}
