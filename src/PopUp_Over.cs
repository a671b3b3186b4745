/*
 * Shows its target popup directly, without closing any other window first.
 */
using UnityEngine;

public class PopUp_Over : MonoBehaviour
{
    public GameObject tagetPopUp;
    GameObject GirlTalk;
    GameObject popUpWindows;
    public GameObject Upgread;
    public GameObject Ending;


    public void PopUpAny()
    {
        tagetPopUp.SetActive(true);
          
        
    }
}
