/*
 * Shows an interstitial ad when started, and returns to the Main scene after playing this object's
 * click sound.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using ChartboostSDK;

public class BackHome : MonoBehaviour
{

    public BackHome()
    {

    }

    // Use this for initialization
    void Start()
    {
        Chartboost.showInterstitial(CBLocation.GameScreen);        
    }

    public void BackToHome()
    {
        GetComponent<AudioSource>().Play();
        GC.Collect();
        Application.LoadLevel("Main");
    }
}
