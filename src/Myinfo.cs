/*
 * Fills the shared MyinfoWindow with this entry's labels and opens it. Each public entry point
 * takes the same path: it closes the active Card, PopUp and MiniGirlTalk objects, shows the
 * window's LandWin child and fades the option icons and gacha button. It then writes the window's
 * label fields, hands over UnknowBuilding and TargetBuilding, and only after that calls the
 * window's refresh, so the fields must be set first. The variants differ in where their strings
 * come from: fields of this component, localized strings chosen by index fields, or fixed indices.
 */
using UnityEngine;

public class Myinfo : MonoBehaviour
{
    /// <summary>
    /// Message label that Collinfo flashes when UnknowBuilding is active; NotreadyFalse hides it.
    /// </summary>
    public GameObject Comasege;
    /// <summary>
    /// Holds the localized string at Re_No. Each reward call refreshes it, and Collinfo_ReW appends
    /// it to the cost.
    /// </summary>
    public string ReWad;
    /// <summary>
    /// Picks the _Value suffix in Collinfo_Cheer, as 0 or 1. Any other value leaves _Value and
    /// _cost as the window already had them.
    /// </summary>
    public int Cheer_No;
    public int Efflable_No;
    public int CostLable_No;

    public int Re_No;

    public string Name;
    public string Info;
    /// <summary>
    /// Value and cost are numeric text parsed with long.Parse. Empty or non-numeric text throws
    /// FormatException, and numbers beyond the long range throw OverflowException.
    /// </summary>
    public string Value;
    public string cost;

    private GameObject PopUp;

    public GameObject UnknowBuilding;
    public GameObject InfoWindow;
    private GameObject GirlTalk;
    /// <summary>
    /// Forwarded to the window. In Collinfo_ReW the value 1 shows cost as raw text instead of
    /// parsing it.
    /// </summary>
    public int TargetBuilding;
    public Click clickd;

    /// <summary>
    /// Building entry: value and cost both end with localized string 7, and an active
    /// UnknowBuilding also flashes string 146 on Comasege.
    /// </summary>
    public void Collinfo()
    {
        // FindWithTag returns only active objects or null, so an already hidden popup is simply
        // skipped by the null checks below.
        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");

        PopUp = GameObject.FindWithTag("Card");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }

        PopUp = GameObject.FindWithTag("PopUp");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }

        if (GirlTalk != null)
        {
            GirlTalk.SetActive(false);
        }

        InfoWindow.transform.Find("LandWin").gameObject.SetActive(true);

        clickd.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
        clickd.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();

        clickd.Gacha_.GetComponent<TweenAlpha>().PlayForward();

        InfoWindow.GetComponent<MyinfoWindow>()._EffLable = clickd.GetComponent<Button_Lo>().Localstring[Efflable_No];       
        InfoWindow.GetComponent<MyinfoWindow>()._CostLable = clickd.GetComponent<Button_Lo>().Localstring[CostLable_No];

        InfoWindow.GetComponent<MyinfoWindow>()._Name = Name;

        InfoWindow.GetComponent<MyinfoWindow>()._Info = Info;

        // The ###,###,### custom format inserts group separators from the current culture and
        // prints nothing for zero. For example, 1234567 gives 1,234,567, and 0 gives an empty
        // string before the suffix.
        InfoWindow.GetComponent<MyinfoWindow>()._Value = "" + string.Format("{0:###,###,###}", long.Parse(Value)) + clickd.GetComponent<Button_Lo>().Localstring[7];
        InfoWindow.GetComponent<MyinfoWindow>()._cost = "" + string.Format("{0:###,###,###}", long.Parse(cost)) + clickd.GetComponent<Button_Lo>().Localstring[7];

        InfoWindow.GetComponent<MyinfoWindow>().UnknowBuliding = UnknowBuilding;
        InfoWindow.GetComponent<MyinfoWindow>().TargetBuilding = TargetBuilding;

        // The flash hides itself after 3 s, but only if its fade has finished by then.
        if (UnknowBuilding.activeSelf)
        {
            Comasege.SetActive(true);
            Comasege.GetComponent<UILabel>().text = clickd.GetComponent<Button_Lo>().Localstring[146];
            Comasege.GetComponent<TweenAlpha>().ResetToBeginning();
            Comasege.GetComponent<TweenAlpha>().PlayForward();
            Comasege.GetComponent<TweenScale>().ResetToBeginning();
            Comasege.GetComponent<TweenScale>().PlayForward();

            Invoke("NotreadyFalse", 3f);
        }
        // Called last so the window reads the fields set above.
        InfoWindow.GetComponent<MyinfoWindow>().UpdateValue();
    }

    /// <summary>
    /// Reward entry: the value gets a space and string 141, the cost gets a space and the reward
    /// name from string Re_No, and the window refreshes through the _Rwd methods.
    /// </summary>
    public void Collinfo_ReW()
    {
        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");

        PopUp = GameObject.FindWithTag("Card");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }

        PopUp = GameObject.FindWithTag("PopUp");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }

        if (GirlTalk != null)
        {
            GirlTalk.SetActive(false);
        }

        InfoWindow.transform.Find("LandWin").gameObject.SetActive(true);

        ReWad = clickd.GetComponent<Button_Lo>().Localstring[Re_No];

        clickd.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
        clickd.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();

        clickd.Gacha_.GetComponent<TweenAlpha>().PlayForward();

        InfoWindow.GetComponent<MyinfoWindow>()._EffLable = clickd.GetComponent<Button_Lo>().Localstring[Efflable_No];        
        InfoWindow.GetComponent<MyinfoWindow>()._CostLable = clickd.GetComponent<Button_Lo>().Localstring[CostLable_No];

        InfoWindow.GetComponent<MyinfoWindow>()._Name = Name;

        InfoWindow.GetComponent<MyinfoWindow>()._Info = Info;


        InfoWindow.GetComponent<MyinfoWindow>()._Value = "" + string.Format("{0:###,###,###}", long.Parse(Value)) + " " + clickd.GetComponent<Button_Lo>().Localstring[141];

        // For TargetBuilding 1, cost is printed as given and may hold any text; every other target
        // parses it. For example, cost "1500" with target 2 becomes 1,500 followed by the reward
        // name.
        if (TargetBuilding != 1)
        {
            InfoWindow.GetComponent<MyinfoWindow>()._cost = "" + string.Format("{0:###,###,###}", long.Parse(cost)) + " " + ReWad;
        }
        else
        {
            InfoWindow.GetComponent<MyinfoWindow>()._cost = "" + cost+ " " + ReWad;
        }

        InfoWindow.GetComponent<MyinfoWindow>().UnknowBuliding = UnknowBuilding;
        InfoWindow.GetComponent<MyinfoWindow>().TargetBuilding = TargetBuilding;

        InfoWindow.GetComponent<MyinfoWindow>().UpdateValue_Rwd();
        InfoWindow.GetComponent<MyinfoWindow>().MybuidinfActive_Rwd();
    }

    /// <summary>
    /// Leader reward: ignores Name, Info, Value and cost and fills the window from fixed localized
    /// strings. Name and info are both string 75, and the effect label and cost are left empty.
    /// ReWad is still refreshed but not used here.
    /// </summary>
    public void Collinfo_ReW_leader()
    {
        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");

        PopUp = GameObject.FindWithTag("Card");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }

        PopUp = GameObject.FindWithTag("PopUp");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }

        if (GirlTalk != null)
        {
            GirlTalk.SetActive(false);
        }

        InfoWindow.transform.Find("LandWin").gameObject.SetActive(true);

        ReWad = clickd.GetComponent<Button_Lo>().Localstring[Re_No];

        clickd.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
        clickd.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();

        clickd.Gacha_.GetComponent<TweenAlpha>().PlayForward();

        InfoWindow.GetComponent<MyinfoWindow>()._EffLable = "";
        InfoWindow.GetComponent<MyinfoWindow>()._CostLable = clickd.GetComponent<Button_Lo>().Localstring[77];

        InfoWindow.GetComponent<MyinfoWindow>()._Name = clickd.GetComponent<Button_Lo>().Localstring[75];

        InfoWindow.GetComponent<MyinfoWindow>()._Info = clickd.GetComponent<Button_Lo>().Localstring[75];


        InfoWindow.GetComponent<MyinfoWindow>()._Value = clickd.GetComponent<Button_Lo>().Localstring[241];

        InfoWindow.GetComponent<MyinfoWindow>()._cost = "";
           

        InfoWindow.GetComponent<MyinfoWindow>().UnknowBuliding = UnknowBuilding;
        InfoWindow.GetComponent<MyinfoWindow>().TargetBuilding = TargetBuilding;

        InfoWindow.GetComponent<MyinfoWindow>().UpdateValue_Rwd();
        InfoWindow.GetComponent<MyinfoWindow>().MybuidinfActive_Rwd();
    }

    /// <summary>
    /// Star point reward: every label comes from fixed localized strings, and _cost reuses string
    /// 210, the same one used as the name.
    /// </summary>
    public void Collinfo_ReW_StarPoint()
    {
        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");

        PopUp = GameObject.FindWithTag("Card");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }

        PopUp = GameObject.FindWithTag("PopUp");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }

        if (GirlTalk != null)
        {
            GirlTalk.SetActive(false);
        }

        InfoWindow.transform.Find("LandWin").gameObject.SetActive(true);

        ReWad = clickd.GetComponent<Button_Lo>().Localstring[Re_No];

        clickd.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
        clickd.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();

        clickd.Gacha_.GetComponent<TweenAlpha>().PlayForward();

        InfoWindow.GetComponent<MyinfoWindow>()._EffLable = clickd.GetComponent<Button_Lo>().Localstring[127];
        InfoWindow.GetComponent<MyinfoWindow>()._CostLable = clickd.GetComponent<Button_Lo>().Localstring[126];

        InfoWindow.GetComponent<MyinfoWindow>()._Name = clickd.GetComponent<Button_Lo>().Localstring[210];

        InfoWindow.GetComponent<MyinfoWindow>()._Info = clickd.GetComponent<Button_Lo>().Localstring[211];


        InfoWindow.GetComponent<MyinfoWindow>()._Value = clickd.GetComponent<Button_Lo>().Localstring[212];

        InfoWindow.GetComponent<MyinfoWindow>()._cost = clickd.GetComponent<Button_Lo>().Localstring[210];


        InfoWindow.GetComponent<MyinfoWindow>().UnknowBuliding = UnknowBuilding;
        InfoWindow.GetComponent<MyinfoWindow>().TargetBuilding = TargetBuilding;

        InfoWindow.GetComponent<MyinfoWindow>().UpdateValue_Rwd();
        InfoWindow.GetComponent<MyinfoWindow>().MybuidinfActive_Rwd();
    }


    /// <summary>
    /// Cheer entry: labels come from this component's fields as in Collinfo, but no message is
    /// flashed for an active UnknowBuilding.
    /// </summary>
    public void Collinfo_Cheer()
    {
        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");

        PopUp = GameObject.FindWithTag("Card");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }

        PopUp = GameObject.FindWithTag("PopUp");

        if (PopUp != null)
        {
            PopUp.SetActive(false);
        }
        
        if (GirlTalk != null)
        {
            GirlTalk.SetActive(false);
        }

        InfoWindow.transform.Find("LandWin").gameObject.SetActive(true);

        clickd.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
        clickd.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();

        clickd.Gacha_.GetComponent<TweenAlpha>().PlayForward();
        

        InfoWindow.GetComponent<MyinfoWindow>()._EffLable = clickd.GetComponent<Button_Lo>().Localstring[Efflable_No];
        InfoWindow.GetComponent<MyinfoWindow>()._CostLable = clickd.GetComponent<Button_Lo>().Localstring[CostLable_No];

        InfoWindow.GetComponent<MyinfoWindow>()._Name = Name;

        InfoWindow.GetComponent<MyinfoWindow>()._Info = Info;

        // Case 0 appends string 160 to the value. Case 1 appends a percent sign, a space and
        // string 7, so a Value of 25 shows as 25% followed by that string.
        switch (Cheer_No)
        {
            case 0:
                InfoWindow.GetComponent<MyinfoWindow>()._Value = "" + string.Format("{0:###,###,###}", long.Parse(Value))+clickd.GetComponent<Button_Lo>().Localstring[160];
                InfoWindow.GetComponent<MyinfoWindow>()._cost = "" + string.Format("{0:###,###,###}", long.Parse(cost)) + clickd.GetComponent<Button_Lo>().Localstring[7];
                break;

            case 1:
                InfoWindow.GetComponent<MyinfoWindow>()._Value = "" + string.Format("{0:###,###,###}", long.Parse(Value)) + "% " + clickd.GetComponent<Button_Lo>().Localstring[7];
                InfoWindow.GetComponent<MyinfoWindow>()._cost = "" + string.Format("{0:###,###,###}", long.Parse(cost)) + clickd.GetComponent<Button_Lo>().Localstring[7];
                break;
        }


        InfoWindow.GetComponent<MyinfoWindow>().UnknowBuliding = UnknowBuilding;
        InfoWindow.GetComponent<MyinfoWindow>().TargetBuilding = TargetBuilding;

        InfoWindow.GetComponent<MyinfoWindow>().UpdateValue();
    }

    /// <summary>
    /// Same rule as the land slot's not-ready check: Comasege is hidden only if its alpha tween has
    /// dropped to 0.1 or lower when this runs.
    /// </summary>
    void NotreadyFalse()
    {
        if (0.1f >= Comasege.GetComponent<TweenAlpha>().value)
        {
            Comasege.SetActive(false);
        }
    }
}
