/*
 * Opens the messenger screen and tracks which messenger menu has news. CallMenus hides tagged
 * overlay objects, switches the messenger panels on, refreshes every MessengerMenu and centres the
 * scroll on the last menu with News_Bool set, or on the first menu if none has it. Newfalse
 * repeats the same scan only to show or hide NewIcon and its scale tween. NewMenu carries the scan
 * result to the delayed CenterMassenger call.
 */
using UnityEngine;

public class CallMessenger : MonoBehaviour
{
    public GameObject Arow;
    public bool New_Bool;

    public GameObject Messenger_Pic;
    public GameObject NewIcon;

    public GameObject Messenger;
    public GameObject Messenger_Maine;
    public GameObject Messenger_Win;

    public GameObject[] MessengerMenus;
    GameObject NewMenu;
    public UICenterOnChild MeesingerMenuCenter;


    public void CallMenus()
    {
        Arow = GameObject.FindWithTag("Arow");
        if (Arow != null)
        {
            Arow.SetActive(false);
        }
        // Reuses Arow, so after this line it holds the PopUp-tagged object or null; FalseArow
        // later reactivates only that object.
        Arow = GameObject.FindWithTag("PopUp");
        if (Arow != null)
        {
            Arow.SetActive(false);
        }
        int i = 0;
        NewMenu = null;

        Messenger_Pic.SetActive(false);
        Messenger.SetActive(true);
        Messenger_Maine.SetActive(true);
        Messenger_Win.SetActive(false);

        // MessengerMenus needs at least one entry, since index 0 is used here and again for the
        // fallback centring.
        MessengerMenus[0].GetComponent<MessengerMenu>().ViewTalkManager_Call();

        for (; i != MessengerMenus.Length; i++)
        {
            MessengerMenus[i].GetComponent<MessengerMenu>().UpdateMeesengerMenu();
            if (MessengerMenus[i].GetComponent<MessengerMenu>().News_Bool)
            {
                // A later menu with news overwrites an earlier one, so NewMenu ends as the last
                // such menu in array order.
                NewMenu = MessengerMenus[i];
            }
        }

        if (NewMenu != null)
        {
            Invoke("CenterMassenger", 0.5f);
        }
        else
        {
            MeesingerMenuCenter.CenterOn(MessengerMenus[0].transform);
        }
    }

    public void NewIconAble()
    {
        NewIcon.SetActive(true);
        gameObject.GetComponent<TweenScale>().enabled = true;
    }

    public void Newfalse()
    {
        int i = 0;
        NewMenu = null;

        for (; i != MessengerMenus.Length; i++)
        {
            MessengerMenus[i].GetComponent<MessengerMenu>().UpdateMeesengerMenu();
            if (MessengerMenus[i].GetComponent<MessengerMenu>().News_Bool)
            {
                NewMenu = MessengerMenus[i];
            }
        }

        if (NewMenu != null)
        {
            NewIconAble();
        }
        else
        {
            NewIcon.SetActive(false);
            gameObject.GetComponent<TweenScale>().enabled = false;
            // Puts the scale back to 1 after stopping the tween, so the object is not left at a
            // tweened size.
            gameObject.GetComponent<Transform>().localScale = new Vector3(1, 1, 1);
        }
    }

    /// <summary>
    /// Invoked by name from CallMenus, so renaming it breaks the delayed centering. With no menu
    /// holding news by then, nothing is centred.
    /// </summary>
    public void CenterMassenger()
    {
        if (NewMenu != null)
        {
            MeesingerMenuCenter.CenterOn(NewMenu.transform);
        }
    }

    public void FalseArow()
    {
        if (Arow != null)
        {
            Arow.SetActive(true);
        }
        Arow = null;
    }
}
