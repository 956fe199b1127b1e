/*
 * TapLightBack replaces the current scene with the scene named TapHereLight.
 */
using UnityEngine;


public class TapBackLight : MonoBehaviour
{
    public void TapLightBack() {
      Application.LoadLevel("TapHereLight");
    }
}
