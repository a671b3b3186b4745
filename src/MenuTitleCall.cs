/*
 * Restarts the alpha and scale tweens on MenuTitle and sets its label to the localized string at
 * Title_No.
 */
using UnityEngine;

public class MenuTitleCall : MonoBehaviour
{
    public GameObject MenuTitle;
    public GameObject Click;
    public int Title_No;
    public void UudateTitle()
    {
        MenuTitle.GetComponent<TweenAlpha>().ResetToBeginning();
        MenuTitle.GetComponent<TweenAlpha>().PlayForward();
        MenuTitle.GetComponent<TweenScale>().ResetToBeginning();
        MenuTitle.GetComponent<TweenScale>().PlayForward();

        MenuTitle.GetComponent<UILabel>().text = Click.GetComponent<Button_Lo>().Localstring[Title_No];
    }
}
