using UnityEngine;


/// <summary>
/// Tapping this object loads the NailPolishDark scene.
/// </summary>
public class TapLD : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnMouseDown()
    {
        // LoadLevel is a legacy call with the same effect as SceneManager.LoadScene by name.
        Application.LoadLevel("NailPolishDark");
    }
}
