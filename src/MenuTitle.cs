/*
 * Sets the menu title label from localized strings and replays its scale tween. For the main menu,
 * it also fades three selector objects according to which popup selector is active. Start_Togle
 * makes the first SelectMenu_for_Main after Start use the default title whatever the popup state,
 * then clears itself.
 */
using UnityEngine;

public class MenuTitle : MonoBehaviour
{
    public GameObject MessengerWin;

    public GameObject Titlelable;

    public GameObject Click;

    /// <summary>
    /// Index into Button_Lo.Localstring, used by SelectMenu.
    /// </summary>
    public int Titleint;

    public GameObject PopUp_Selecter1;
    public GameObject PopUp_Selecter2;
    public GameObject PopUp_Selecter3;

    public GameObject Selecter1;
    public GameObject Selecter2;
    public GameObject Selecter3;

    private bool Start_Togle;

    private void Start()
    {
        Start_Togle = true;
    }


    public void SelectMenu()
    {
        Titlelable.GetComponent<TweenScale>().ResetToBeginning();
        Titlelable.GetComponent<TweenScale>().PlayForward();

        Titlelable.GetComponent<UILabel>().text = Click.GetComponent<Button_Lo>().Localstring[Titleint];
     
    }

    public void SelectMenu_for_Main()
    {
        // The three checks run in the order 2, 3, 1, so if more than one popup is active the later
        // block overwrites the label and the tween directions. With popups 1 and 2 both active,
        // the result is string 110 with all selectors playing forward.
        if (PopUp_Selecter2.activeSelf)
        {
            Titlelable.GetComponent<UILabel>().text = Click.GetComponent<Button_Lo>().Localstring[166];
            Selecter1.GetComponent<TweenAlpha>().PlayReverse();
            Selecter2.GetComponent<TweenAlpha>().PlayReverse();
            Selecter3.GetComponent<TweenAlpha>().PlayForward();
        }
        if (PopUp_Selecter3.activeSelf)
        {
            Titlelable.GetComponent<UILabel>().text = Click.GetComponent<Button_Lo>().Localstring[155];
            Selecter1.GetComponent<TweenAlpha>().PlayReverse();
            Selecter2.GetComponent<TweenAlpha>().PlayForward();
            Selecter3.GetComponent<TweenAlpha>().PlayReverse();
        }
        if (PopUp_Selecter1.activeSelf)
        {
            Titlelable.GetComponent<UILabel>().text = Click.GetComponent<Button_Lo>().Localstring[110];
            Selecter1.GetComponent<TweenAlpha>().PlayForward();
            Selecter2.GetComponent<TweenAlpha>().PlayForward();
            Selecter3.GetComponent<TweenAlpha>().PlayForward();
        }

        // This check runs after the popup checks, so on the first call it overrides them with
        // string 110 and all three selectors forward.
        if (Start_Togle)
        {
            Start_Togle = false;
            Titlelable.GetComponent<UILabel>().text = Click.GetComponent<Button_Lo>().Localstring[110];
            Selecter1.GetComponent<TweenAlpha>().PlayForward();
            Selecter2.GetComponent<TweenAlpha>().PlayForward();
            Selecter3.GetComponent<TweenAlpha>().PlayForward();
        }

        // The tween is reset and then played, so the scale pop replays on every call.
        Titlelable.GetComponent<TweenScale>().ResetToBeginning();
        Titlelable.GetComponent<TweenScale>().PlayForward();

        MessengerWin.GetComponent<CallMessenger>().FalseArow();
    }
}
