/*
 * A persistent audio object that, on its first start, offers one of three other games in a native
 * yes/no dialog. A random pick from 1 to 3 chooses the dialog text. The same stored pick later
 * chooses which store page a yes answer opens.
 */
using UnityEngine;
using System.Collections;
using System;

public class AudioScritp : MonoBehaviour {
    private static AudioScritp instance;
    private int randNum;
    private string apdroidAppUrl = "https://itunes.apple.com/us/app/princess-nail-salon-makeup/idYOUR_APP_ID?ls=1&mt=8";

    /// <summary>
    /// The first copy survives scene loads and shows the promotion dialog. Copies in scenes loaded
    /// later destroy themselves, so only one audio object keeps playing.
    /// </summary>
    void Start () {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
            StartCoroutine(WaitIni());
        }
        else
        {
            if (instance != this)
            {
                Destroy(gameObject);
                GC.Collect();
            }
        }
    }

    void OnDialogClose(MNDialogResult result)
    {
        switch (result)
        {
            case MNDialogResult.YES:

                // randNum is a field, so this callback sees the pick made in WaitIni.
                if (randNum == 1)
                {
                    Application.OpenURL("https://itunes.apple.com/us/app/my-newborn-pet-doctor-baby/idYOUR_APP_ID_1?mt=8");
                }
                else if (randNum == 2)
                {
                    Application.OpenURL("https://itunes.apple.com/us/app/little-new-babys-spa-doctor/idYOUR_APP_ID_2?mt=8");
                }
                else if (randNum == 3)
                {
                    Application.OpenURL("https://itunes.apple.com/us/app/my-newborn-baby-pets-wash/idYOUR_APP_ID_3?mt=8");
                }
                break;
            case MNDialogResult.NO:
                Debug.Log("No button pressed");
                break;
        }
    }
    IEnumerator WaitIni()
    {
        // Random.value lies in [0, 1], so this gives 0 to 10, and the next line maps it to 1 to 3.
        // For example, 0.57 gives 5, and 5 % 3 + 1 = 3. The values 0, 3, 6 and 9 all map to 1.
        randNum = (int)(UnityEngine.Random.value * 10);
        randNum = randNum % 3 + 1;
        // A short delay after Start before the dialog is created.
        yield return new WaitForSeconds(0.2f);

        if (randNum == 1)
        {
            MobileNativeDialog dialog1 = new MobileNativeDialog("Newborn Pet Baby Doctor!", "FREE for a limited time!\r\nTry it?");
            // Each branch subscribes the same handler, and the dialog object is not kept after
            // this method.
            dialog1.OnComplete += OnDialogClose;
        }
        else if(randNum == 2)
        {
            MobileNativeDialog dialog1 = new MobileNativeDialog("My Newborn Baby Shower & Care!", "FREE for a limited time!\r\nTry it?");
            dialog1.OnComplete += OnDialogClose;
        }
        else if (randNum == 3)
        {
            MobileNativeDialog dialog1 = new MobileNativeDialog("Pet Wash & Play!", "FREE for a limited time!\r\nTry it?");
            dialog1.OnComplete += OnDialogClose;
        }
    }

    void OnMessageClose()
    {
        new MobileNativeMessage("Result", "Message Closed");
    }
}
