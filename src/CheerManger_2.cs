/*
 * Runs the cheer upgrade: a purchase spends click.Gold, advances count and reads that row of
 * value.CheerValue for the next price and the cheer value pushed into click.cheerPer.
 * PerChagedUpgrade_ reapplies the current row without charging and refreshes the button labels and
 * the Myinfo panel; Start schedules it and every purchase calls it. count stops at 200, so
 * CheerValue needs rows 0 through 200.
 */
using UnityEngine;
using System;

public class CheerManger_2 : MonoBehaviour {

    public GameObject CantDoit;
    public GameObject UpSound;
    public GameObject notReady;
    public CheerUp cheerUp;
    public Click click;
    public CheerXml value;
    public UILabel floor_Name, floor_Level, floor_cost, floor_poWer;
    public GameObject center;
    public buildEffect buildEffect;
    public GameObject CheerUpEff;
    GameObject CheerUpEff_;
    public long nextTicValue;
    public UILabel itemInfo;
    public long cost;
    public long clickPower, tickValue;
    public int count;
    public string itemName;
    public Myinfo Myinfo;
    public GameObject CheerGirl;


    void Start()
    {
        // Delayed 0.2 s; it reads value.CheerValue[count], so count and value must be set by then.
        Invoke("PerChagedUpgrade_", 0.2f);
    }

    public void UpdateButton()
    {
        if (count != 200)
        {
            floor_Name.text = click.GetComponent<Button_Lo>().Localstring[178];
            // Shows the next level, e.g. count 4 reads Lv: 5; a cost of 1234567 prints as
            // 1,234,567 before the currency text.
            floor_Level.text = "Lv: " + (count + 1);
            floor_cost.text = click.GetComponent<Button_Lo>().Localstring[100] + " : " + string.Format("{0:###,###,###}", cost) + click.GetComponent<Button_Lo>().Localstring[7];
            floor_poWer.text = nextTicValue + "";
        }
        else
        {
            floor_Name.text = click.GetComponent<Button_Lo>().Localstring[178];
            floor_Level.text = "Lv: Max";
            floor_cost.text = "Max";
            floor_poWer.text = nextTicValue + "";
        }
    }

    public void PerChagedUpgrade()
    {
        if (count != 200)
        {
            if (click.Gold >= cost)
            {
                UpSound.SetActive(false);
                UpSound.SetActive(true);
                click.Gold -= cost;
                // Example: at count 5 the purchase makes count 6, and row 6 gives both the new
                // cheer value and the next price; buying at 199 reads row 200.
                count++;
                nextTicValue = value.CheerValue[count].Value1;
                cost = value.CheerValue[count].Cost1;
                tickValue = value.CheerValue[count].Value1;
                click.cheerPer = tickValue;
                // cheerPer is set before VoidClick recomputes click's display, and saving comes
                // last so it stores the new count and reduced gold.
                PerChagedUpgrade_();
                click.VoidClick();
                IsCheerUP();
                click.GetComponent<SaveSystemIT>().SaveIT();
            }
            else
            {
                CantDoit.SetActive(false);
                CantDoit.SetActive(true);
                notReady.SetActive(true);
                notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[4];
                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();
                // NotreadyFalse hides the warning after 3 s only if its alpha tween has faded to
                // 0.1 or below; otherwise it stays shown.
                Invoke("NotreadyFalse", 3);
            }
        }
        else
        {
            count = 200;
            cost = value.CheerValue[count].Cost1;
            tickValue = value.CheerValue[count].Value1;
            click.cheerPer = tickValue;
            PerChagedUpgrade_();
            click.VoidClick();
        }
        UpdateButton();
    }
    public void PerChagedUpgrade_()
    {
        if (count != 200)
        {
            cost = value.CheerValue[count].Cost1;
            tickValue = value.CheerValue[count].Value1;
            nextTicValue = value.CheerValue[count].Value1;
            click.cheerPer = tickValue;
        }
        else
        {
            count = 200;
            cost = value.CheerValue[count].Cost1;
            tickValue = value.CheerValue[count].Value1;
            nextTicValue = value.CheerValue[count].Value1;
            click.cheerPer = tickValue;
        }
        UpdateButton();
        UpDateWindow();
    }

    public void IsCheerUP()
    {
        // One effect at a time: upgrades within the same second reuse it and schedule no second
        // CheerOff, while CheerGirl is shown on every call.
        if (CheerUpEff_ == null)
        {
            CheerUpEff_ = Instantiate(CheerUpEff);
            CheerUpEff_.transform.SetParent(center.transform);
            CheerUpEff_.transform.localScale = new Vector3(2.0f, 2.0f, 0.0f);
            CheerUpEff_.transform.localPosition = new Vector3(0, 0, 0);
            Invoke("CheerOff", 1.0f);
        }
        CheerGirl.SetActive(true);
        UpdateButton();
    }
    public void CheerOff()
    {
        CheerGirl.SetActive(false);
        UpdateButton();
        // Destroy completes at the end of the frame, after which CheerUpEff_ compares equal to
        // null under Unity's object equality, letting IsCheerUP spawn a new one.
        Destroy(CheerUpEff_, 0.0f);
    }

    private void UpDateWindow()
    {
        Myinfo.Name = click.GetComponent<Button_Lo>().Localstring[178];
        Myinfo.cost =Convert.ToString( cost);
        Myinfo.Value = Convert.ToString(value.CheerValue[count].Value1);
        // Info always comes from row 1, while Value follows count.
        Myinfo.Info = value.CheerValue[1].Name1;
        Myinfo.TargetBuilding = 2;
        Myinfo.clickd = click;

        UpdateButton();
    }
    void NotreadyFalse()
    {
        if (0.1f >= notReady.GetComponent<TweenAlpha>().value)
        {
            notReady.SetActive(false);
        }
    }
}
