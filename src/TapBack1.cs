/*
 * TapBackDark shows handNails and hides nailPolish.
 */
using UnityEngine;

public class TapBack1 : MonoBehaviour
{
    public GameObject nailPolish;
    public GameObject handNails;

    public void TapBackDark() {
        handNails.SetActive(true);
        nailPolish.SetActive(false);
    }
}
