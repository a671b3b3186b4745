/*
 * Fills the gacha popup's labels and opens that popup, first closing whichever active popup is
 * tagged PopUp.
 */
using UnityEngine;

public class GachaManger : MonoBehaviour
{
    public Click click;
    public UILabel name_;
    public UILabel cost_;
    public UILabel Sun_Cost;
    public UILabel itemInfo;
    ulong cost;
    ulong clickPower;
    ulong tickValue;
    public GameObject center;
    int count;
    string itemName;
    GameObject GirlTalk;
    GameObject popUpWindows;
    public GameObject tagetPopUp;
    public GameObject CardAni;
    public GameObject SetCard;
    public Myinfo Myinfo;
    public GameObject CheerGirl;
    void Start() {
        // The labels are filled 0.2 seconds after Start through Invoke, which finds the method by
        // its name string.
        Invoke("PerChagedUpgrade_", 0.2f);
    }

    public void PerChagedUpgrade_() {
        name_.text = "아이템 뽑기";
        // The cost is the clickValue entry indexed by Click's BuildingLv, turned into text by
        // concatenation.
        cost_.text = click.GetComponent<Value_XML>().clickValue[click.GetComponent<Click>().BuildingLv].Cost + "";
        Sun_Cost.text = "10";
    }

    public void PopUpGacha() {
        GirlTalk = GameObject.FindWithTag("Mytalk");
        if (GirlTalk != null)
        {
            GirlTalk.transform.Find("MiniGirls").gameObject.SetActive(false);
        }

        // Nothing opens while click.enable is false. In both branches an active SetCard is reset,
        // and the card tween is rewound and disabled so the card starts from its first position.
        if (click.enable) {
            popUpWindows = GameObject.FindWithTag("PopUp");
            if (popUpWindows != null)
            {
                if (SetCard.activeSelf) {
                    SetCard.GetComponent<GachaPlay>().ResetGacha();
                }
                CardAni.GetComponent<TweenPosition>().ResetToBeginning();
                popUpWindows.SetActive(false);
                tagetPopUp.SetActive(true);
                CardAni.GetComponent<TweenPosition>().enabled = false;
                CardAni.GetComponent<TweenPosition>().ResetToBeginning();
            }
            else {

                if (SetCard.activeSelf) {
                    SetCard.GetComponent<GachaPlay>().ResetGacha();
                }
                CardAni.GetComponent<TweenPosition>().ResetToBeginning();
                tagetPopUp.SetActive(true);
                CardAni.GetComponent<TweenPosition>().enabled = false;
                CardAni.GetComponent<TweenPosition>().ResetToBeginning();
            }
        }
        // This runs whether or not the popup opened, and it needs ActiveCo to have at least two
        // ActiveCoper entries.
        Debug.Log(click.transform.GetComponent<ActiveCo>().ActiveCoper[1].GetComponent<ItemSet>().newObj_Unknown.activeSelf + "4");
    }
}
