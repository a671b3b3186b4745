/*
 * Closes a window with an animation: the close trigger fires at once, and 0.4 seconds later
 * CloseWindows deactivates it, sets clickd.enable true and fades in the option and gacha icons.
 */
using UnityEngine;

public class nomalClick : MonoBehaviour
{
    public GameObject MessengerWin;
    public GameObject DisAbled;
    public GameObject GirlTalk;
    public Click clickd;

    void Start()
    {
        GirlTalk = null;
    }

    public  void OnClickItem()
    {
        GirlTalk = GameObject.FindWithTag("Mytalk");

        // Invoke finds CloseWindows by name; the 0.4 second delay lets the close animation play
        // before deactivation.
        Invoke("CloseWindows", 0.4f);
        this.DisAbled.GetComponent<Animator>().SetTrigger("CloseAni");
    }

    public void CloseWindows()
    {
        this.DisAbled.SetActive(false);
        clickd.enable = true;
        clickd.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
        clickd.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();
        clickd.Gacha_.GetComponent<TweenAlpha>().PlayForward();
    }

    public  void OnClickItem_MessengerOff()
    {
        MessengerWin.GetComponent<CallMessenger>().FalseArow();
        GirlTalk = GameObject.FindWithTag("Mytalk");

        this.DisAbled.GetComponent<Animator>().SetTrigger("CloseAni");
        Invoke("CloseWindows", 0.4f);
    }
}
