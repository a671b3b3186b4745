/*
 * Three button handlers that open a popup after clearing the screen: each restarts the click sound
 * and, only when click.enable is true, hides any active Card and PopUp windows before showing
 * tagetPopUp. The option variants also hide the card animation when one is assigned, and the gacha
 * variant first clears the messenger arrow and parks the gacha card animation at its start.
 */
using UnityEngine;

public class PopUpAble_1 : MonoBehaviour
{
    public GameObject MessengerWin;
    public GameObject Toggle;
    public GameObject Toggle_2;
    public GameObject Toggle_3;
    public GameObject AudioClip;
    public GameObject tagetPopUp;
    GameObject popUpWindows;
    GameObject GirlTalk;
    public GameObject GachaAni;
    public GameObject Gacha_Card;
    public GameObject cardsAni;

    public Click click;


    // Start is called before the first frame update
    void Start()
    {

    }

    public void PopupOption_forOption()
    {
        // Off then on restarts the click sound on every press.
        AudioClip.SetActive(false);
        AudioClip.SetActive(true);

        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");
        if (click.enable)
        {
            popUpWindows = GameObject.FindWithTag("Card");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
            popUpWindows = GameObject.FindWithTag("PopUp");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);

                // cardsAni may be left unassigned, hence the null check.
                if (cardsAni != null)
                {
                    cardsAni.SetActive(false);
                }
                tagetPopUp.SetActive(true);
            }
            else
            {
                if (cardsAni != null)
                {
                    cardsAni.SetActive(false);
                }
                // Only in this branch, where no PopUp window was open, are the toggles reset: the
                // first on, the other two off, each notifying its listeners.
                tagetPopUp.SetActive(true);
                // *옵션 장면으로 넘어갓을 때 버튼들 다시 반환하기 불 들어옴
                Toggle.GetComponent<UIToggle>().Set(true, true);
                Toggle_2.GetComponent<UIToggle>().Set(false, true);
                Toggle_3.GetComponent<UIToggle>().Set(false, true);
            }
        }
    }

    /// <summary>
    /// Same steps as PopupOption_forOption, without the toggle reset.
    /// </summary>
    public void PopupOption()
    {
        AudioClip.SetActive(false);
        AudioClip.SetActive(true);
        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");
        if (click.enable)
        {
            popUpWindows = GameObject.FindWithTag("Card");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
            popUpWindows = GameObject.FindWithTag("PopUp");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);

                if (cardsAni != null)
                {
                    cardsAni.SetActive(false);
                }
                tagetPopUp.SetActive(true);
            }
            else
            {
                if (cardsAni != null)
                {
                    cardsAni.SetActive(false);
                }
                tagetPopUp.SetActive(true);
            }
        }
    }

    public void Gacha_PopUp()
    {
        MessengerWin.GetComponent<CallMessenger>().FalseArow();
        AudioClip.SetActive(false);
        AudioClip.SetActive(true);
        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");
        if (click.enable)
        {
            popUpWindows = GameObject.FindWithTag("Card");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
            popUpWindows = GameObject.FindWithTag("PopUp");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
                tagetPopUp.SetActive(true);
                Gacha_Card.SetActive(false);
                // Resetting, disabling, then resetting again leaves GachaAni stopped at its start
                // position until something plays it again.
                GachaAni.GetComponent<TweenPosition>().ResetToBeginning();
                GachaAni.GetComponent<TweenPosition>().enabled = false;
                GachaAni.GetComponent<TweenPosition>().ResetToBeginning();
            }
            else
            {
                tagetPopUp.SetActive(true);
                Gacha_Card.SetActive(false);
                GachaAni.GetComponent<TweenPosition>().ResetToBeginning();
                GachaAni.GetComponent<TweenPosition>().enabled = false;
                GachaAni.GetComponent<TweenPosition>().ResetToBeginning();
            }
        }
    }
}
