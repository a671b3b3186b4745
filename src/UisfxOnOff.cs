/*
 * Restarts Bgm_on by hiding it and Bgm_off, then showing Bgm_on again.
 */
using UnityEngine;

public class UisfxOnOff : MonoBehaviour
{


    public GameObject Bgm_on;
    public GameObject Bgm_off;


    //sfx
    public void On_offsfx()
    {
        Bgm_on.SetActive(false);
        Bgm_off.SetActive(false);
        Bgm_on.SetActive(true);

    }
}
