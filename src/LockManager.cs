/*
 * Prints a fixed message to the console whenever OnLockClicked is invoked.
 */
using UnityEngine;
using UnityEngine.UI;


public class LockManager : MonoBehaviour {
    public void OnLockClicked()
    {
        print("OnLockClicked.....");
    }
}
