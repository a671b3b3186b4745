/*
 * Slides a message panel and a menu panel in and out together with the up and down buttons and the
 * title, using the tweens on each object. Visuble records which state is shown. It starts true, is
 * set true after forward play and false after reverse play. Up_Menu toggles between the two
 * states, UpUp_Menu only plays forward, and Click_PopUp_Menu only plays reverse, so each of these
 * is ignored when the panel is already in its target state. On reverse play a small talk bubble
 * pops in unless Sigong is active. On forward play the bubble shrinks, and CloseMiniGirlTalk hides
 * it 0.3 seconds later.
 */
using UnityEngine;

public class PopupMenu : MonoBehaviour
{
    /// <summary>
    /// True while the forward pose is shown. All three public methods read it to choose their
    /// action or to skip it.
    /// </summary>
    public bool Visuble;

    public GameObject TitleLable;

    public GameObject Up_Button;

    public GameObject Down_Button;

    public GameObject Messege_Tween;

    public GameObject Menuu_Tween;

    public GameObject Menuu_Tween_2;

    public GameObject Menu_Back_panel;

    public GameObject Sigong;

    public GameObject MiniGirlTalk;

    void Start()
    {
        Visuble = true;

    }

    public void Up_Menu()
    {
        if (Visuble == true)
        {
            Messege_Tween.GetComponent<TweenPosition>().PlayReverse();
            Menuu_Tween.GetComponent<TweenPosition>().PlayReverse();
            Up_Button.GetComponent<TweenAlpha>().PlayReverse();
            Down_Button.GetComponent<TweenAlpha>().PlayReverse();
            // The back panel's collider is off while reversed and on again after forward play, so
            // it takes clicks only in the forward state.
            Menu_Back_panel.GetComponent<BoxCollider>().enabled = false;
            if (Sigong.activeSelf == false)
            {
                // The first reset puts the bubble at its start scale before it shows. The reset
                // after SetActive restarts the tween before PlayForward.
                MiniGirlTalk.GetComponent<TweenScale>().ResetToBeginning();
                MiniGirlTalk.SetActive(true);
                MiniGirlTalk.GetComponent<TweenScale>().ResetToBeginning();
                MiniGirlTalk.GetComponent<TweenScale>().PlayForward();
            }
            TitleLable.GetComponent<TweenAlpha>().PlayReverse();
            Visuble = false;
        }
        else
        {
            Messege_Tween.GetComponent<TweenPosition>().PlayForward();
            Menuu_Tween.GetComponent<TweenPosition>().PlayForward();
            Down_Button.GetComponent<TweenAlpha>().PlayForward();
            Up_Button.GetComponent<TweenAlpha>().PlayForward();
            MiniGirlTalk.GetComponent<TweenScale>().PlayReverse();
            TitleLable.GetComponent<TweenAlpha>().PlayForward();
            Invoke("CloseMiniGirlTalk", 0.3f);
            Menu_Back_panel.GetComponent<BoxCollider>().enabled = true;
            Visuble = true;
        }
    }

    public void UpUp_Menu()
    {
        if (Visuble == false)
        {
            Messege_Tween.GetComponent<TweenPosition>().PlayForward();
            Menuu_Tween.GetComponent<TweenPosition>().PlayForward();
            Up_Button.GetComponent<TweenAlpha>().PlayForward();
            Down_Button.GetComponent<TweenAlpha>().PlayForward();
            Menu_Back_panel.GetComponent<BoxCollider>().enabled = true;
            TitleLable.GetComponent<TweenAlpha>().PlayForward();
            MiniGirlTalk.GetComponent<TweenScale>().PlayReverse();
            Invoke("CloseMiniGirlTalk", 0.3f);
            Visuble = true;
        }

    }

    //본문 클릭
    public void Click_PopUp_Menu()
    {
        if (Visuble == true)
        {
            Menu_Back_panel.GetComponent<BoxCollider>().enabled = false;
            TitleLable.GetComponent<TweenAlpha>().PlayReverse();
            Messege_Tween.GetComponent<TweenPosition>().PlayReverse();
            Menuu_Tween.GetComponent<TweenPosition>().PlayReverse();
            Up_Button.GetComponent<TweenAlpha>().PlayReverse();
            Down_Button.GetComponent<TweenAlpha>().PlayReverse();

            if (Sigong.activeSelf == false)
            {
                MiniGirlTalk.GetComponent<TweenScale>().ResetToBeginning();
                MiniGirlTalk.SetActive(true);
                MiniGirlTalk.GetComponent<TweenScale>().ResetToBeginning();
                MiniGirlTalk.GetComponent<TweenScale>().PlayForward();
            }
            // Only this path also asks the GirlTalkManager on this same object to centre the mini
            // view.
            GetComponent<GirlTalkManager>().CenterMini();
            Visuble = false;


        }
    }

    public void CloseMiniGirlTalk()
    {
        // The bubble is hidden only if it has shrunk below 0.9 on x. If the panel was reversed
        // again within the 0.3 seconds and the bubble grew back to 1, it stays active.
        if (0.9f > MiniGirlTalk.GetComponent<Transform>().localScale.x)
        {
            MiniGirlTalk.SetActive(false);
        }
    }
}
