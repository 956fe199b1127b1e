/*
 * TapMed replaces the current scene with the scene named TapHereMedium.
 */
using UnityEngine;


public class TapHMedium : MonoBehaviour
{
    public void TapMed() {
      Application.LoadLevel("TapHereMedium");
    }
}
