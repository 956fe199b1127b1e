/*
 * HereTap replaces the current scene with the scene named TapHereDark.
 */
using UnityEngine;

public class TapToNAilD : MonoBehaviour
{
    public void HereTap() {
        Application.LoadLevel("TapHereDark");
    }
}
