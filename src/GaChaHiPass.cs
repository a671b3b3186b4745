/*
 * Opens the gacha popup in one step: it disables through AbleDidAble, opens the popup, turns the
 * SuperGacha toggle on, re-enables, refreshes the item count on GachaSystem and hides the message.
 */
using UnityEngine;

public class GaChaHiPass : MonoBehaviour {

    public GameObject GachaButton;
    public GameObject Click;
    public GameObject AbleDisAble;
    public GameObject SuperGacha;
    public GameObject CantDoIt;
    public GameObject Thanks;
    public GameObject AllDoIt;

    public void GachaHipass() {
        AbleDisAble.GetComponent<AbleDidAble>().DisAble();
        GachaButton.GetComponent<PopUpAble_1>().Gacha_PopUp();
        SuperGacha.GetComponent<UIToggle>().Set(true, true);
        AbleDisAble.GetComponent<AbleDidAble>().Able();
        Click.GetComponent<GachaSystem>().Items_HowManey();
        GachaButton.GetComponent<OnClickGacha>().DisAbleMesege();
    }
}
