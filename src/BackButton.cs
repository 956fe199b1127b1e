using UnityEngine;

public class BackButton : MonoBehaviour {

    public BackButton()
    {

    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // On Android, the back key arrives as Escape.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("Main");
        }
    }
}
