/*
 * Restarts AudioClip1 by deactivating and reactivating it, rerunning its enable-time behaviour.
 */
using UnityEngine;

public class UiaSound : MonoBehaviour
{
    public GameObject AudioClip1;

    public void UiSound()
    {
        AudioClip1.SetActive(false);
        AudioClip1.SetActive(true);
    }
}
