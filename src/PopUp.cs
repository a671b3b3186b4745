/*
 * Opens one window after closing what is showing: it hides the mini talk figure and any active
 * PopUp-tagged window, then shows the ending window when the upgrade count equals 1129 and the
 * target popup otherwise.
 */
using UnityEngine;

public class PopUp : MonoBehaviour
{
    public GameObject tagetPopUp;
    GameObject GirlTalk;
    GameObject popUpWindows;
    public GameObject Upgread;
    public GameObject Ending;


    public void PopUpAny()
    {
        // FindWithTag returns only an active object or null, so both lookups may be null and each
        // use is guarded.
        GirlTalk = GameObject.FindWithTag("Mytalk");
        popUpWindows = GameObject.FindWithTag("PopUp");

            if (GirlTalk != null)
            {
                GirlTalk.transform.Find("MiniGirls").gameObject.SetActive(false);
            }
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
                if (Upgread.GetComponent<UpgradeManager>().count == 1129)
                {
                    Ending.SetActive(true);
                }
                else
                {
                    tagetPopUp.SetActive(true);
                }
                
            }
            else
            {
                if (GirlTalk != null)
                {
                    GirlTalk.transform.Find("MiniGirls").gameObject.SetActive(false);
                }
                if (Upgread.GetComponent<UpgradeManager>().count == 1129)
                {
                    Ending.SetActive(true);
                }
                else
                {
                    tagetPopUp.SetActive(true);
                }
                
            }
    }
}
