/*
 * Drives an achievement list: every second it refills each row of _RewardList from the level table
 * in AccoplishXml and marks which rows can be claimed. CallRewards clears NewButton and schedules
 * _CallReward, which walks the rows with RewardList as a shared cursor. For each row, SetUiLable
 * rebinds the label and button fields to that row, the switch writes text and Info_ data for its
 * category, and CalClicked compares the level's target with a live counter from another component.
 * Lv holds one table index per category, and the value 10 switches a row to its finished display.
 * RewardZam pays out the category in RewardZamint, then saves.
 */
using UnityEngine;
using System.Collections;
using System;

public class AccManager : MonoBehaviour {
    /// <summary>
    /// Reassigned from Click at the start of every _CallReward, so a value set in the Inspector is
    /// replaced on the first refresh.
    /// </summary>
    public AccoplishXml acc;
    /// <summary>
    /// Its AbleLands method and AbleLandsint value feed the land category, row 7.
    /// </summary>
    public Land_Manager1 Land;
    /// <summary>
    /// Name, Value, Reward, Button, _Button and Info_ act as a cursor onto the current row.
    /// SetUiLable points them at that row's children before each category is written, so after a
    /// refresh they hold the last row.
    /// </summary>
    public UILabel Name;
    public UILabel Value;
    public UILabel Reward;
    public UILabel Button;
    public GameObject _Button;
    /// <summary>
    /// Carries the UpgradeManager whose count_ is the counter for category 8.
    /// </summary>
    public GameObject _Upgrade;
    /// <summary>
    /// NewActive shows NewObj for a claimable row only while this object is inactive.
    /// </summary>
    public GameObject RewardObj;
    public Myinfo Info_;
    /// <summary>
    /// Needs a UICenterOnChild; it is scrolled to NewButton after a refresh that found a claimable
    /// row.
    /// </summary>
    public GameObject Scoll_for_Center;
    /// <summary>
    /// Cleared by CallRewards before each refresh and set by CalClicked to the button of a
    /// claimable row. When several rows are claimable, the highest row index wins, because each
    /// later row overwrites it.
    /// </summary>
    public GameObject NewButton;
    public GameObject NewObj;
    /// <summary>
    /// Built by TimeCal from the current play-time target and read only by category 1.
    /// </summary>
    private string Timestring;
    /// <summary>
    /// One index into acc.Accoplish per category. Each switch case reads Lv[row], so Lv needs an
    /// entry for every row index the switch handles. The value 10 makes CalClicked show the
    /// finished state instead of a target.
    /// </summary>
    public int[] Lv;
    /// <summary>
    /// Not assigned anywhere in this class; RewardZam reads it to pick which category's reward to
    /// add.
    /// </summary>
    public int RewardZamint;
    /// <summary>
    /// Loop cursor shared by _CallReward, SetUiLable and CalClicked. It also picks the switch case
    /// in both methods, so row i is always category i.
    /// </summary>
    public int RewardList;
    /// <summary>
    /// Each row needs children named Info, Name, Value, Reward and Button, and Button needs a child
    /// named Label. Otherwise Transform.Find returns null and SetUiLable throws on .gameObject.
    /// </summary>
    public GameObject[] _RewardList;
    /// <summary>
    /// Object carrying most components read here: Button_Lo strings, Click, GoldPerSec,
    /// GirlValueCal, ZemControoller, SaveSystemIT and AccoplishXml.
    /// </summary>
    public GameObject Click;
    /// <summary>
    /// Its TuTotialManager.Acc_20_Center runs after a refresh that found no claimable row.
    /// </summary>
    public GameObject Tuto;
    void Start()
    {
        
        // Starts the endless refresh loop; no call in this class stops it, so it runs until Unity
        // halts coroutines on this object.
        StartCoroutine(CallRewards());
       
    }

    /// <summary>
    /// Refreshes every row in index order, then centres the scroll view on the claimable button, or
    /// hands control to the tutorial when none is claimable.
    /// </summary>
    public void _CallReward()
    {
        
        acc = Click.GetComponent<AccoplishXml>();
        // Rows run from 0 to _RewardList.Length - 1. Rows past index 10 match no case, so they
        // keep their old text, but they still pass through CalClicked's final AbleReward check.
        RewardList = 0;
        while (RewardList != _RewardList.Length)
        {
            
            // Must run first: the switch writes through Name, Value, Reward and Info_, which still
            // point at the previous row until this call rebinds them.
            SetUiLable();
            switch (RewardList)
            {
                // When Lv[row] is 10, a case first fills from table entry 10; CalClicked then
                // replaces Name, Value and Reward with the finished text.
                case 0:
                    Name.text = acc.Accoplish[Lv[0]].TapMaster;
                    // With a target of 500 this reads "<string 127> : 500   (<string 128>)". Every
                    // case uses the same pattern, and only the suffix string index changes.
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[0]].TapMasterValue) + "   ("+ Click.GetComponent<Button_Lo>().Localstring[128] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[0]].TapMasterReward);

                    // Info_ gets the same name, target and reward as the labels, plus this
                    // category's text from table entry 10, whatever the current level.
                    Info_.Name = acc.Accoplish[Lv[0]].TapMaster;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[0]].TapMasterValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[0]].TapMasterReward);
                    // Each case hands the row's Myinfo the same Click component from Click.
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].TapMaster);
                    break;

                // Unlike the other cases, the target shown here is the formatted Timestring rather
                // than the raw PlayTimeValue.
                case 1:
                    // Must run before the labels are written, or Value and Info_.cost would show
                    // the previous level's Timestring.
                    TimeCal();
                    Name.text = acc.Accoplish[Lv[1]].PlayTime;
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Timestring + "   (" + Click.GetComponent<Button_Lo>().Localstring[129] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[1]].PlayTimeReward);

                    Info_.Name = acc.Accoplish[Lv[1]].PlayTime;
                    Info_.cost = Timestring;
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[1]].PlayTimeReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].PlayTime);
                    break;

                case 2:
                    Name.text = acc.Accoplish[Lv[2]].EventResults;
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[2]].EventResultsValue) + "   (" + Click.GetComponent<Button_Lo>().Localstring[130] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[2]].EventResultsReward);

                    Info_.Name = acc.Accoplish[Lv[2]].EventResults;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[2]].EventResultsValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[2]].EventResultsReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].EventResults);
                    break;

                case 3:
                    Name.text = acc.Accoplish[Lv[3]].Revive;
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[3]].ReviveValue) + "   (" + Click.GetComponent<Button_Lo>().Localstring[131] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[3]].ReviveReward);

                    Info_.Name = acc.Accoplish[Lv[3]].Revive;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[3]].ReviveValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[3]].ReviveReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].Revive);
                    break;

                case 4:
                    Name.text = acc.Accoplish[Lv[4]].GirlsPool;
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[4]].GirlsPoolValue) + "   (" + Click.GetComponent<Button_Lo>().Localstring[132] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[4]].GirlsPoolReward);

                    Info_.Name = acc.Accoplish[Lv[4]].GirlsPool;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[4]].GirlsPoolValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[4]].GirlsPoolReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].GirlsPool);
                    break;

                case 5:
                    Name.text = acc.Accoplish[Lv[5]].sponsorUse;
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[5]].sponsorUseValue) + "   (" + Click.GetComponent<Button_Lo>().Localstring[133] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[5]].sponsorUseReward);

                    Info_.Name = acc.Accoplish[Lv[5]].sponsorUse;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[5]].sponsorUseValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[5]].sponsorUseReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].sponsorUse);
                    break;

                case 6:
                    Name.text = acc.Accoplish[Lv[6]].CheerUse;
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[6]].CheerUseValue) + "   (" + Click.GetComponent<Button_Lo>().Localstring[134] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[6]].CheerUseReward);

                    Info_.Name = acc.Accoplish[Lv[6]].CheerUse;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[6]].CheerUseValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[6]].CheerUseReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].CheerUse);
                    break;

                case 7:
                    Name.text = acc.Accoplish[Lv[7]].LandResults;
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[7]].LandResultsValue) + "   (" + Click.GetComponent<Button_Lo>().Localstring[135] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[7]].LandResultsReward);

                    Info_.Name = acc.Accoplish[Lv[7]].LandResults;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[7]].LandResultsValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[7]].LandResultsReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].LandResults);
                    break;

                case 8:
                    Name.text = acc.Accoplish[Lv[8]].UpgreadResults;
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[8]].UpgreadResultsValue) + "   (" + Click.GetComponent<Button_Lo>().Localstring[136] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[8]].UpgreadResultsReward);

                    Info_.Name = acc.Accoplish[Lv[8]].UpgreadResults;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[8]].UpgreadResultsValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[8]].UpgreadResultsReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].UpgreadResults);
                    break;

                case 9:
                    Name.text = acc.Accoplish[Lv[9]].PpongSkillUse;
                    // The suffix here is string 138, while case 10 uses 137.
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[9]].PpongSkillUseValue) + "   (" + Click.GetComponent<Button_Lo>().Localstring[138] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[9]].PpongSkillUseReward);

                    Info_.Name = acc.Accoplish[Lv[9]].PpongSkillUse;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[9]].PpongSkillUseValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[9]].PpongSkillUseReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].PpongSkillUse);
                    break;

                case 10:
                    
                    Name.text = acc.Accoplish[Lv[10]].TimeSkillUse;
                    Value.text = Click.GetComponent<Button_Lo>().Localstring[127] + " : " + Convert.ToString(acc.Accoplish[Lv[10]].TimeSkillUseValue) + "   (" + Click.GetComponent<Button_Lo>().Localstring[137] + ")";
                    Reward.text = Convert.ToString(acc.Accoplish[Lv[10]].TimeSkillUseReward);

                    Info_.Name = acc.Accoplish[Lv[10]].TimeSkillUse;
                    Info_.cost = Convert.ToString(acc.Accoplish[Lv[10]].TimeSkillUseValue);
                    Info_.Value = Convert.ToString(acc.Accoplish[Lv[10]].TimeSkillUseReward);
                    Info_.clickd = Click.GetComponent<Click>();
                    Info_.Info = Convert.ToString(acc.Accoplish[10].TimeSkillUse);
                    break;
            }
            // Runs for the row just written, after the switch. It may overwrite Name, Value and
            // Reward for finished categories, and it sets NewButton from this row's button.
            CalClicked();            
            RewardList++;
        }

        // NewButton is non-null only if some row in this pass was claimable, because CallRewards
        // nulls it 0.2 s before this method runs.
        if (NewButton != null)
        {
            // Scrolls the list so the claimable row is in view.
            Scoll_for_Center.GetComponent<UICenterOnChild>().CenterOn(NewButton.transform);

        }
        else
        {
            Tuto.GetComponent<TuTotialManager>().Acc_20_Center();
        }

    }
    /// <summary>
    /// Finds the current row's children by name on every call. Button is the Label under the row's
    /// Button object, so it is read only after _Button is assigned.
    /// </summary>
    public void SetUiLable()
    {
        Info_ = _RewardList[RewardList].transform.Find("Info").gameObject.GetComponent<Myinfo>();
        Name = _RewardList[RewardList].transform.Find("Name").gameObject.GetComponent<UILabel>();
        Value = _RewardList[RewardList].transform.Find("Value").gameObject.GetComponent<UILabel>();
        Reward = _RewardList[RewardList].transform.Find("Reward").gameObject.GetComponent<UILabel>();
        _Button = _RewardList[RewardList].transform.Find("Button").gameObject;
        Button = _Button.transform.Find("Label").gameObject.GetComponent<UILabel>();
    }
    /// <summary>
    /// Decides whether the current row can be claimed by comparing acc.Accoplish[Lv[row]]'s target
    /// with a live counter. For example, with Lv[0] = 2, a target of 500 and Click._Clicked = 620,
    /// 500 &lt;= 620 holds. The button then shows the _Ok text, AbleReward becomes true and its
    /// scale tween restarts.
    /// </summary>
    public void CalClicked()
    {
        // Localized strings 2, 1 and 0 supply the _Ok, _yet and _sold texts used below.
        string _Ok = Click.GetComponent<Button_Lo>().Localstring[2];
        string _yet = Click.GetComponent<Button_Lo>().Localstring[1];
        string _sold = Click.GetComponent<Button_Lo>().Localstring[0];

        switch (RewardList)
        {
            case 0:
                // An Lv of 10 is the finished state: the button is disabled, the name comes from
                // entry 9, and Value and Reward both show _sold.
                if (Lv[0] != 10)
                {
                    // The test is target <= counter, so reaching the target exactly is enough.
                    if (acc.Accoplish[Lv[0]].TapMasterValue <= Click.GetComponent<Click>()._Clicked)
                    {
                        // NewObj is switched on only while RewardObj is inactive.
                        if (RewardObj.activeSelf != true)
                        {
                            NewActive();
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        // disAble_ is shown on a claimable row and hidden on the other two paths.
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        // ResetToBeginning before PlayForward restarts the scale tween on every
                        // refresh, once a second, for as long as the row stays claimable.
                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        Button.text = _yet;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].TapMaster;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 1:
                if (Lv[1] != 10)
                {
                    // The play-time target is compared with GoldPerSec.totalTime.
                    if (acc.Accoplish[Lv[1]].PlayTimeValue <= Click.GetComponent<GoldPerSec>().totalTime)
                    {
                        if (RewardObj.activeSelf != true )
                        {                         
                            NewActive();
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                        Button.text = _yet;
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].PlayTime;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 2:
                if (Lv[2] != 10)
                {
                    // The counter here is Click._Evented.
                    if (acc.Accoplish[Lv[2]].EventResultsValue <= Click.GetComponent<Click>()._Evented)
                    {
                        if (RewardObj.activeSelf != true )
                        {                       
                            NewActive();                       
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                        Button.text = _yet;
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].EventResults;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 3:
                if (Lv[3] != 10)
                {
                    // The counter here is Click.Revive.
                    if (acc.Accoplish[Lv[3]].ReviveValue <= Click.GetComponent<Click>().Revive)
                    {                       
                        if (RewardObj.activeSelf != true )
                        {                       
                            NewActive();                            
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        Button.text = _yet;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].Revive;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 4:
                if (Lv[4] != 10)
                {
                    // BuyGirlList runs before MaxGirl is read, so the comparison uses the value it
                    // leaves behind.
                    Click.GetComponent<GirlValueCal>().BuyGirlList();
                    if (acc.Accoplish[Lv[4]].GirlsPoolValue <= Click.GetComponent<GirlValueCal>().MaxGirl)
                    {
                        if (RewardObj.activeSelf != true )
                        {
                            
                            NewActive();
                            
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                        Button.text = _yet;
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].GirlsPool;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 5:
                if (Lv[5] != 10)
                {
                    // The counter here is ZemControoller._AdView.
                    if (acc.Accoplish[Lv[5]].sponsorUseValue <= Click.GetComponent<ZemControoller>()._AdView)
                    {
                        if (RewardObj.activeSelf != true )
                        {
                            
                            NewActive();                          
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                        Button.text = _yet;
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].sponsorUse;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 6:
                if (Lv[6] != 10)
                {
                    // The counter here is Click._Cheered.
                    if (acc.Accoplish[Lv[6]].CheerUseValue <= Click.GetComponent<Click>()._Cheered)
                    {
                        if (RewardObj.activeSelf != true )
                        {
                            
                            NewActive();                       
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        Button.text = _yet;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].CheerUse;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 7:
                if (Lv[7] != 10)
                {
                    // AbleLands runs before AbleLandsint is read, so the comparison uses the count
                    // it leaves behind.
                    Land.AbleLands();
                    if (acc.Accoplish[Lv[7]].LandResultsValue <= Land.AbleLandsint)
                    {
                        if (RewardObj.activeSelf != true )
                        {
                            
                            NewActive();
                            
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                        Button.text = _yet;
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].LandResults;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 8:
                if (Lv[8] != 10)
                {
                    Land.AbleLands();
                    // The counter is UpgradeManager.count_ on _Upgrade, cast to ulong for the
                    // comparison.
                    if (acc.Accoplish[Lv[8]].UpgreadResultsValue <= (ulong)_Upgrade.GetComponent<UpgradeManager>().count_)
                    {
                        if (RewardObj.activeSelf != true )
                        {
                            
                            NewActive();
                            
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                        Button.text = _yet;
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].UpgreadResults;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 9:
                if (Lv[9] != 10)
                {
                    // The counter here is Click._ppongInt.
                    if (acc.Accoplish[Lv[9]].PpongSkillUseValue <= Click.GetComponent<Click>()._ppongInt)
                    {
                        if (RewardObj.activeSelf != true )
                        {
                            
                            NewActive();
                            
                        }

                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                        Button.text = _yet;
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].PpongSkillUse;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;

            case 10:
                if (Lv[10] != 10)
                {
                    // The counter here is GoldPerSec._timeInt.
                    if (acc.Accoplish[Lv[10]].TimeSkillUseValue <= Click.GetComponent<GoldPerSec>()._timeInt)
                    {
                        if (RewardObj.activeSelf != true )
                        {
                            
                            NewActive();
                            
                        }
                        Button.text = _Ok;
                        _Button.GetComponent<RewardButton>().AbleReward = true;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(true);

                        _Button.GetComponent<TweenScale>().ResetToBeginning();
                        _Button.GetComponent<TweenScale>().PlayForward();
                    }
                    else
                    {
                        _Button.GetComponent<RewardButton>().AbleReward = false;
                        _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                        Button.text = _yet;
                    }
                }
                else
                {
                    _Button.GetComponent<RewardButton>().AbleReward = false;
                    _Button.GetComponent<RewardButton>().disAble_.SetActive(false);
                    Name.text = acc.Accoplish[9].TimeSkillUse;
                    Value.text = _sold;
                    Reward.text = _sold;
                }
                break;
        }
        // Checked after the switch for every row. Rows past index 10 reuse whatever AbleReward
        // their button already holds.
        if (_Button.GetComponent<RewardButton>().AbleReward == true)
        {
            NewButton = _Button;
        }
    }
    /// <summary>
    /// Adds the current level's reward for category RewardZamint to ZemControoller.zem, then calls
    /// CallSeccess_Call and saves through SaveIT. Lv is read but not advanced here, and a
    /// RewardZamint outside 0 to 10 adds nothing but still saves.
    /// </summary>
    public void RewardZam()
    {
        switch (RewardZamint)
        {
            case 0:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[0]].TapMasterReward;
                break;
            case 1:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[1]].PlayTimeReward;
                break;
            case 2:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[2]].EventResultsReward;
                break;
            case 3:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[3]].ReviveReward;
                break;
            case 4:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[4]].GirlsPoolReward;
                break;
            case 5:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[5]].sponsorUseReward;
                break;
            case 6:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[6]].CheerUseReward;
                break;
            case 7:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[7]].LandResultsReward;
                break;
            case 8:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[8]].UpgreadResultsReward;
                break;
            case 9:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[9]].PpongSkillUseReward;
                break;
            case 10:
                Click.GetComponent<ZemControoller>().zem += acc.Accoplish[Lv[10]].TimeSkillUseReward;
                break;
        }
        Click.GetComponent<ZemControoller>().CallSeccess_Call();
        Click.GetComponent<SaveSystemIT>().SaveIT();
    }

    /// <summary>
    /// Each second it clears NewButton, then runs _CallReward 0.2 s later, so each refresh lands
    /// 0.2 s into its 1 s period.
    /// </summary>
    IEnumerator CallRewards()
    {
        while (true)
        {
            NewButton = null;
            // Invoke looks the method up by name, so _CallReward must keep this exact name.
            this.Invoke("_CallReward", 0.2f);
            yield return new WaitForSeconds(1f);
        }
    }


    public void ButtonUpdate()
    {
        
    }
    /// <summary>
    /// Formats the play-time target as h:m:s without zero padding; for example 3725 gives hour 1,
    /// sec 125, min 2 and secOfMin 5, so "1:2:5".
    /// </summary>
    public void TimeCal()
    {
        long playTime = acc.Accoplish[Lv[1]].PlayTimeValue;
        ulong sec = (ulong)playTime % 3600;
        ulong hour = (ulong)(playTime / 3600);
        ulong min = sec / 60;
        int secOfMin = (int)playTime % 60;        
        // Read by case 1 of _CallReward for both the Value label and Info_.cost.
        Timestring = hour + ":" + min + ":" + secOfMin+"";
    }
    /// <summary>
    /// CalClicked calls this when a row is claimable and RewardObj is inactive.
    /// </summary>
    public void NewActive()
    {
        NewObj.SetActive(true);
    }
}
