/*
 * TapLight replaces the current scene with the scene named TapHereLight.
 */
using UnityEngine;


public class TapHLight : MonoBehaviour
{
    public void TapLight() {
      Application.LoadLevel("TapHereLight");
    }
}
