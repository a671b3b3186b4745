/*
 * Runs a building upgrade track of up to 1120 steps. count indexes the value.clickValue table, and
 * each purchase spends gold, raises count, and copies that row's cost, click value, level and
 * population into this component, the Click component and Happiness. Every ten steps make a floor:
 * count / 10 picks the Buildings entry that gets the level-up effect, the progress slider placed
 * beside it, and the ItemSet checks that can light new-item markers. PerChagedUpgrade pays with
 * click.Gold and shows a toast on failure, while AutoUpGreade pays from click.InviGold silently;
 * once Click.BuildingLv exceeds 29, both need GoldPerSec.Gavment. After a change the code
 * refreshes labels, land buttons, the detail window and item markers through UpdateButton,
 * UpDateWindow and ActiveUp, and upgrades from a nonzero count below the cap also save through
 * SaveSystemIT.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Buildings needs at least 113 entries, each with an ItemSet component. value.clickValue needs
/// rows through index 1121, because the step that lands on 1120 reads the next row for
/// nextTicValue.
/// </summary>
public class UpgradeManager : MonoBehaviour
{
    /// <summary>
    /// Label that UpdateButton and StartValue set to count + 1 with thousands separators.
    /// </summary>
    public GameObject TitleLevel;

    /// <summary>
    /// Holds the MessengerMenu that is switched to menu 15 when count reaches 1120.
    /// </summary>
    public GameObject TweenGirl;
    public GameObject MessengerIcon;
    /// <summary>
    /// Carries the Lable_Messege that Ending_End shows and updates.
    /// </summary>
    public GameObject Ending;

    /// <summary>
    /// CantDoit, UpSound and Congres are replayed by switching them off and then on, so whatever
    /// they do on enable starts again even if they were still active.
    /// </summary>
    public GameObject CantDoit;
    public GameObject UpSound;

    public GameObject Congres;

    /// <summary>
    /// Parent transform for the cloned slider, and the object handed to buildEffect as its parent
    /// on each upgrade.
    /// </summary>
    public UICenterOnChild ThisParent;

    /// <summary>
    /// Always the current row's BuildingLv times 100, e.g. a level of 3 gives 300; it is pushed
    /// into Happiness.population.
    /// </summary>
    public long population;


    public long BuildingLv;

    public Click click;
    /// <summary>
    /// Rows indexed by count, read for Cost, Value, BuildingLv and Name.
    /// </summary>
    public Value_XML value;
    public UILabel floor_Name;
    public UILabel floor_Level;
    public UILabel floor_cost;
    public UILabel floor_poWer;

    public GameObject ChildTs;

    public buildEffect buildEffect;
    /// <summary>
    /// Template cloned by CallSlider. Lvslider_2 holds the one live clone, and the clamp branches
    /// destroy it when count is held at 1120.
    /// </summary>
    public GameObject Lvslider_1;

    /// <summary>
    /// Shared toast label. The failure paths and the Call_Messege methods set its text, restart its
    /// alpha and scale tweens, and schedule NotreadyFalse to hide it.
    /// </summary>
    public GameObject notReady;
    GameObject Lvslider_2;
    UISlider silder;
    Vector3 LvVector;



    public long baseTicValue;
    /// <summary>
    /// Value of the row after count, shown as next-level power by UpdateButton; the clamp branches
    /// read row 1120 itself instead.
    /// </summary>
    public long nextTicValue;

    public float Lvslider;

    GameObject popUpWindows;

    public UILabel itemInfo;
    /// <summary>
    /// Price of the next step, taken from the row at the current count after each step.
    /// </summary>
    public long cost;
    public long clickPower;
    public long tickValue;
    /// <summary>
    /// Upgrade step from 0 to 1120. It is the row index into value.clickValue, and count divided by
    /// ten is the active floor.
    /// </summary>
    public int count;
    /// <summary>
    /// Raised by one whenever count catches up with it, so with single steps it tracks the highest
    /// count reached.
    /// </summary>
    public int count_;

    public string itemName;

    int itemlength;

    public Land_Manager1 Land;
    int length;

    public GameObject gridItems;
    public UICenterOnChild myGrid;

    /// <summary>
    /// Floor objects indexed by count / 10; StartActiveBuilding only switches indexes 1 to 112.
    /// </summary>
    public GameObject[] Buildings;

    /// <summary>
    /// Floor index, recomputed from count by CallSlider and both PerChagedUpgrade_ methods.
    /// SliderValue and ChackLand read the stored value, so it has to be current before they run.
    /// </summary>
    public int buildingFroor;

    int ableDisableInt;

    /// <summary>
    /// unknow keeps how many ableDisable buttons had their unknown marker hidden at the last
    /// ActiveUp, and _unknow is the fresh count; ActiveUp compares the two.
    /// </summary>
    int unknow;
    int _unknow;

    /// <summary>
    /// Each entry needs a child named Button that carries an ItemManager, because ActiveUp looks it
    /// up by that name.
    /// </summary>
    public GameObject[] ableDisable;
    public GameObject NewObj;
    public GameObject NewObjLand;
    public GameObject NewObjCo;

    public Myinfo Myinfo;

    /// <summary>
    /// Shows the built floors and loads the row for the restored count before the labels refresh.
    /// The slider is created 0.2 s later, when Invoke calls CallSlider.
    /// </summary>
    void Start()
    {
        StartActiveBuilding();
        StartValue();

        Invoke("CallSlider", 0.2f);

        UpdateButton();
    }

    /// <summary>
    /// 버튼 활성화및 맥스 없에기.
    /// </summary>
    public void UpdateButton()
    {
        // Plays the select sound on every refresh. Many methods here call UpdateButton, some of
        // them several times in a single upgrade.
        click.GetComponent<Click>().Select_Music();

        // Below the cap the labels show the next level as count + 1 and the formatted cost, e.g. a
        // cost of 1234567 appears as 1,234,567. The ### pattern prints nothing for a cost of 0.
        if (count < 1120)
        {
            floor_Name.text = click.GetComponent<Button_Lo>().Localstring[176];
            floor_Level.text = "Lv: " + (count + 1);
            floor_cost.text = click.GetComponent<Button_Lo>().Localstring[100] + " : " + string.Format("{0:###,###,###}", cost) + click.GetComponent<Button_Lo>().Localstring[7];
            floor_poWer.text = nextTicValue + "";
        }
        else
        {
            // At count 1120 or above, level and cost read Max while the power label still shows
            // nextTicValue.
            floor_Name.text = click.GetComponent<Button_Lo>().Localstring[176];
            floor_Level.text = "Lv: Max";
            floor_cost.text = "Max";
            floor_poWer.text = nextTicValue + "";
        }

        TitleLevel.GetComponent<UILabel>().text = "" + string.Format("{0:###,###,###}", (count + 1));
        // Keeps Click.BuildingLv at count + 1. This is the value that the level-30 gate in
        // PerChagedUpgrade and AutoUpGreade tests.
        click.GetComponent<Click>().BuildingLv = count + 1;



        int index = 0;
        // Asks every item manager held by SaveSystemIT to refresh through ItemNo, so their states
        // follow the new count.
        while (index != click.GetComponent<SaveSystemIT>().itemManager.Length)
        {
            click.GetComponent<SaveSystemIT>().itemManager[index].GetComponent<ItemManager>().ItemNo();
            index++;
        }
    }

    /// <summary>
    /// 빌딩업그레이드 수치조정
    /// </summary>
    public void PerChagedUpgrade()
    {
        // From Click.BuildingLv 30 upward, an upgrade needs GoldPerSec.Gavment. Without it the
        // GavementWin window opens and the method returns before any gold is spent.
        if (click.GetComponent<Click>().BuildingLv > 29)
        {
            if (!click.GetComponent<GoldPerSec>().Gavment)
            {
                click.GetComponent<GoldPerSec>().GavementWin.SetActive(true);
                return;
            }
            else
            {
                // When the gate passes, the object found with the PopUp tag, if any, is closed
                // before the purchase.
                popUpWindows = GameObject.FindWithTag("PopUp");
                if (popUpWindows != null)
                {
                    popUpWindows.SetActive(false);
                }
            }
        }
        else
        {
            // Below level 30 there is no gate; only the PopUp object is closed.
            popUpWindows = GameObject.FindWithTag("PopUp");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
        }


        // Redraws the shown floors from the count before this purchase.
        StartActiveBuilding();
        // Both halves of this if run the same steps, so a change to one path has to be repeated in
        // the other to keep them alike.
        if (click.GetComponent<Click>().BuildingLv <= 29)
        {
            // At count 0 the slider may not exist yet, so CallSlider runs before the purchase.
            // This path does not call SaveIT.
            if (count == 0)
            {
                CallSlider();

                // Gold is checked and spent before count moves, so cost is still the price read
                // for the old count.
                if (click.Gold >= cost)
                {
                    click.Gold -= cost;
                    count += 1;
                    if (count >= count_)
                    {
                        count_ += 1;
                    }
                    // Loads the new row: next power from count + 1, and cost, click value, level
                    // and population from count itself.
                    nextTicValue = value.clickValue[count + 1].Value;
                    cost = value.clickValue[count].Cost;
                    tickValue = value.clickValue[count].Value;
                    population = value.clickValue[count].BuildingLv * 100;
                    BuildingLv = value.clickValue[count].BuildingLv;

                    // Happiness receives the same population and level that this component now
                    // holds.
                    click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                    click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                    click.GoldPerClick = tickValue;

                    // Moves the effect and slider to the new floor first. The sound check below
                    // reads SliderValue with the buildingFroor that this call has just updated.
                    PerChagedUpgrade_();
                    click.VoidClick();
                    // SliderValue is 0.1 right after count lands on a multiple of ten, e.g. count
                    // 30 gives (31 - 30) / 10. The first step of a floor plays Congres and every
                    // other step plays UpSound.
                    if (SliderValue() <= 0.11f)
                    {

                        Congres.SetActive(false);
                        Congres.SetActive(true);
                    }
                    else
                    {
                        UpSound.SetActive(false);
                        UpSound.SetActive(true);
                    }
                }
                else
                {
                    // Not enough gold: CantDoit is replayed and localized string 4 shows in the
                    // toast, which NotreadyFalse checks three seconds later.
                    CantDoit.SetActive(false);
                    CantDoit.SetActive(true);
                    notReady.SetActive(true);
                    notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[4];
                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    Invoke("NotreadyFalse", 3f);
                }
                UpdateButton();
            }
            // 업그레이드가 완료 되고 카운드가 총 개수 보다 적은지 체킹합니다.

            else if (count < 1120)
            {
                // Ordinary step for counts 1 to 1119. The step that lands on 1120 also runs the
                // finish handling below before the row is loaded.
                if (click.Gold >= cost)
                {
                    click.Gold -= cost;
                    count += 1;
                    // Reaching 1120 with Revive at 0 opens messenger menu 15 flagged as news.
                    // Otherwise menu 15 is shown and Ending_End runs three seconds later. Congres
                    // plays in both cases.
                    if (count == 1120)
                    {
                        if (click.Revive == 0)
                        {
                            TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                            TweenGirl.GetComponent<MessengerMenu>().MenuNo = 15;
                            TweenGirl.GetComponent<MessengerMenu>().UpdateMeesengerMenu();
                            MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                        }
                        else
                        {
                            TweenGirl.GetComponent<MessengerMenu>().MenuNo = 15;
                            TweenGirl.GetComponent<MessengerMenu>().UpdateMeesengerMenu();
                            Invoke("Ending_End", 3f);
                        }
                        Congres.SetActive(false);
                        Congres.SetActive(true);
                    }
                    if (count >= count_)
                    {
                        count_ += 1;

                    }
                    // When count has just become 1120, this reads row 1121.
                    nextTicValue = value.clickValue[count + 1].Value;
                    cost = value.clickValue[count].Cost;
                    tickValue = value.clickValue[count].Value;
                    population = value.clickValue[count].BuildingLv * 100;
                    BuildingLv = value.clickValue[count].BuildingLv;

                    click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                    click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                    click.GoldPerClick = tickValue;

                    PerChagedUpgrade_();
                    click.VoidClick();
                    if (SliderValue() <= 0.11f)
                    {
                        Congres.SetActive(false);
                        Congres.SetActive(true);
                    }
                    else
                    {
                        UpSound.SetActive(false);
                        UpSound.SetActive(true);
                    }

                    //스타팅을 저장함.
                    click.GetComponent<SaveSystemIT>().SaveIT();

                }
                else
                {
                    // Same failure feedback as in the count 0 branch.
                    CantDoit.SetActive(false);
                    CantDoit.SetActive(true);
                    notReady.SetActive(true);
                    notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[4];
                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    Invoke("NotreadyFalse", 3f);
                }
            }
            else
            {
                // count already at or past 1120: it is clamped to 1120, every value is reloaded
                // from row 1120 without spending gold, and the slider is destroyed after 0.1 s.
                count = 1120;

                nextTicValue = value.clickValue[count].Value;
                cost = value.clickValue[count].Cost;
                tickValue = value.clickValue[count].Value;
                population = value.clickValue[count].BuildingLv * 100;
                BuildingLv = value.clickValue[count].BuildingLv;

                click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                click.GoldPerClick = tickValue;

                PerChagedUpgrade_();
                click.VoidClick();
                Destroy(Lvslider_2, 0.1f);
            }
        }
        else
        {
            // Repeats the sequence above for Click.BuildingLv above 29, which is reached only
            // after the Gavment check has passed.
            if (count == 0)
            {
                CallSlider();

                if (click.Gold >= cost)
                {
                    click.Gold -= cost;
                    count += 1;
                    if (count >= count_)
                    {
                        count_ += 1;
                    }
                    // Same row loading as in the lower-level half.
                    nextTicValue = value.clickValue[count + 1].Value;
                    cost = value.clickValue[count].Cost;
                    tickValue = value.clickValue[count].Value;
                    population = value.clickValue[count].BuildingLv * 100;
                    BuildingLv = value.clickValue[count].BuildingLv;

                    click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                    click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                    click.GoldPerClick = tickValue;

                    PerChagedUpgrade_();
                    click.VoidClick();
                    if (SliderValue() <= 0.11f)
                    {
                        Congres.SetActive(false);
                        Congres.SetActive(true);
                    }
                    else
                    {
                        UpSound.SetActive(false);
                        UpSound.SetActive(true);
                    }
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
                    Invoke("NotreadyFalse", 3f);
                }
                UpdateButton();
            }
            // 업그레이드가 완료 되고 카운드가 총 개수 보다 적은지 체킹합니다.

            else if (count < 1120)
            {
                if (click.Gold >= cost)
                {
                    click.Gold -= cost;
                    count += 1;
                    // Finish handling at 1120, the same as in the lower-level half.
                    if (count == 1120)
                    {
                        if (click.Revive == 0)
                        {
                            TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                            TweenGirl.GetComponent<MessengerMenu>().MenuNo = 15;
                            TweenGirl.GetComponent<MessengerMenu>().UpdateMeesengerMenu();
                            MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                        }
                        else
                        {
                            TweenGirl.GetComponent<MessengerMenu>().MenuNo = 15;
                            TweenGirl.GetComponent<MessengerMenu>().UpdateMeesengerMenu();
                            Invoke("Ending_End", 3f);
                        }
                        Congres.SetActive(false);
                        Congres.SetActive(true);

                    }
                    if (count >= count_)
                    {
                        count_ += 1;

                    }
                    // Reads row 1121 when count has just reached 1120.
                    nextTicValue = value.clickValue[count + 1].Value;
                    cost = value.clickValue[count].Cost;
                    tickValue = value.clickValue[count].Value;
                    population = value.clickValue[count].BuildingLv * 100;
                    BuildingLv = value.clickValue[count].BuildingLv;

                    click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                    click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                    click.GoldPerClick = tickValue;

                    PerChagedUpgrade_();
                    click.VoidClick();
                    if (SliderValue() <= 0.11f)
                    {
                        Congres.SetActive(false);
                        Congres.SetActive(true);
                    }
                    else
                    {
                        UpSound.SetActive(false);
                        UpSound.SetActive(true);
                    }

                    //스타팅을 저장함.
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
                    Invoke("NotreadyFalse", 3f);
                }
            }
            else
            {
                // Clamp branch: no purchase, everything is read from row 1120, and the slider is
                // removed.
                count = 1120;

                nextTicValue = value.clickValue[count].Value;
                cost = value.clickValue[count].Cost;
                tickValue = value.clickValue[count].Value;
                population = value.clickValue[count].BuildingLv * 100;
                BuildingLv = value.clickValue[count].BuildingLv;

                click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                click.GoldPerClick = tickValue;

                PerChagedUpgrade_();
                click.VoidClick();
                Destroy(Lvslider_2, 0.1f);
            }
        }

        // After any branch, each land button reloads its active state and refreshes through
        // ItemNo. Then the detail window, the item markers and the labels are updated in that
        // order.
        itemlength = 0;

        while (itemlength != Land.landButton.Length)
        {
            LandManager1 landManager = Land.landButton[itemlength ].GetComponent<LandManager1>();
            landManager.LoadActive();
            landManager.ItemNo();
            itemlength++;

        }

        UpDateWindow();
        ActiveUp();
        UpdateButton();
    }

    void NotreadyFalse()
    {
        // Hides the toast only if its alpha tween has faded to 0.1 or below. If a newer message
        // restarted the tween, the toast stays visible until a later call finds it faded.
        if (0.1f >= notReady.GetComponent<TweenAlpha>().value)
        {
            notReady.SetActive(false);
        }
        UpdateButton();
    }
    /// <summary>
    /// 빌딩 업그레이드 반응속도, 수치는 PerChagedUpgrad에서 조정
    /// 이 함수 버튼을 누르는 것처럼 적용시켜줌.
    /// </summary>
    public void PerChagedUpgrade_Auto()
    {
        // The slider value is written here with the buildingFroor left from the last computation,
        // before the floor is recomputed below; CallSlider writes it again afterwards.
        if (Lvslider_2 != null)
        {
            Lvslider_2.GetComponent<UISlider>().value = SliderValue();
        }

        // Floor index from count, e.g. count 47 gives 4.
        buildingFroor = (int)(count * 0.1f);

        // Points buildEffect at the slider parent and at the current floor object, which it uses
        // as the effect's position and target.
        buildEffect.ThisParent = ThisParent.gameObject;
        buildEffect.effectPosition = Buildings[buildingFroor].transform.position;

        buildEffect.gridItems = Buildings[buildingFroor];

        // count at a multiple of ten means a floor has just been reached. ableDisableInt becomes
        // floor / 5, ChackLand checks that floor's markers, and the new-floor effect runs.
        if (count == buildingFroor * 10)
        {
            ableDisableInt = buildingFroor / 5;

            ChackLand();

            CallSlider();
            // At 1120 the auto path plays no effect at all.
            if (count != 1120)
            {
                buildEffect.LevelUpDelay_Auto_New();
            }
        }
        else
        {
            CallSlider();
            // Ordinary step inside a floor: the auto effect plays unless count is at the cap.
            if (count != 1120)
            {
                buildEffect.LevelUpDelay_Auto();
            }
        }
        UpdateButton();
    }
    /// <summary>
    /// Manual counterpart of PerChagedUpgrade_Auto. At a new floor it plays LevelUpDelay_, or
    /// LevelUpDelay_For_End when count is 1120; on other steps it plays LevelUpDelay. It then
    /// refreshes the slider and labels through CallSlider and UpdateButton.
    /// </summary>
    public void PerChagedUpgrade_()
    {
        if (Lvslider_2 != null)
        {
            Lvslider_2.GetComponent<UISlider>().value = SliderValue();
        }

        buildingFroor = (int)(count * 0.1f);

        buildEffect.ThisParent = ThisParent.gameObject;
        buildEffect.effectPosition = Buildings[buildingFroor].transform.position;

        buildEffect.gridItems = Buildings[buildingFroor];

        if (count == buildingFroor * 10)
        {
            // ableDisableInt changes every five floors, e.g. floor 12 gives 2.
            ableDisableInt = buildingFroor / 5;

            ChackLand();

            CallSlider();
            if (count != 1120)
            {
                
                buildEffect.LevelUpDelay_();
            } 
            else
            {
                // count 1120 is itself a multiple of ten, so the end effect always plays from this
                // branch.
                buildEffect.LevelUpDelay_For_End();
            }
        }
        else
        {
            CallSlider();
            buildEffect.LevelUpDelay();
        }
        UpdateButton();
    }
    /// <summary>
    /// 스타팅 밸류 - 처음에 초기화 .
    /// </summary>
    public void StartValue()
    {
        // Reads the row for whatever count holds, so count has to carry its restored value first.
        // It sets the same fields as an upgrade does, but spends no gold.
        cost = value.clickValue[count].Cost;
        tickValue = value.clickValue[count].Value;
        nextTicValue = value.clickValue[count + 1].Value;

        click.GoldPerClick = tickValue;
        population = value.clickValue[count].BuildingLv * 100;
        BuildingLv = value.clickValue[count].BuildingLv;

        click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
        click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

        // Sets the title directly, because UpdateButton has not run yet on the Start path.
        TitleLevel.GetComponent<UILabel>().text = "" + string.Format("{0:###,###,###}", (count + 1));

        UpDateWindow();
    }

    /// <summary>
    /// 슬라이드 체크 시스템입니다.
    /// 슬라이더의 균일하게 보여주기 위한 계산.
    /// </summary>
    public float SliderValue()
    {
        float mySlider;
        if (count != 1120)
        {
            // Progress within the current floor in tenths: count 35 on floor 3 gives (36 - 30) /
            // 10 = 0.6, and the last step of a floor, e.g. 39, gives 1.0. It uses the stored
            // buildingFroor.
            mySlider = (count + 1 - (buildingFroor * 10)) / 10f;
        } 
        else
        {
            // At the cap the slider is held just under full.
            mySlider = 0.99f;
        }
        return mySlider;
    }


    /// <summary>
    /// 업그레이드 슬라이더 호출-전에 숫자를 붙여줘야함
    /// </summary>
    public void CallSlider()
    {
        // Recomputes the floor and reads that building's world position as the slider anchor.
        buildingFroor = (int)(count * 0.1f);

        LvVector = Buildings[buildingFroor].transform.position;

        // No instance yet: Lvslider_1 is cloned under ThisParent, except at count 1120. The clone
        // sits 0.55 right of and 0.15 above the building at z 1, with unit scale, the current
        // progress and full alpha.
        if (Lvslider_2 == null)// 예를 들어 10단계까지 하면 lvSlider의 값은 0.1f 이다.
        {
            if (count != 1120)
            {
                Lvslider_2 = Instantiate(Lvslider_1);
                Lvslider_2.transform.SetParent(ThisParent.transform);
                Lvslider_2.transform.position = new Vector3(LvVector.x + 0.55f, LvVector.y + 0.15f, 1.0f);
                Lvslider_2.transform.localScale = new Vector3(1, 1, 1);
                Lvslider_2.GetComponent<UISlider>().value = SliderValue();
                Lvslider_2.GetComponent<UISprite>().alpha = 1f;
            } 
        }
        else
        {
            // An existing slider is moved to the current floor and given the current progress.
            Lvslider_2.transform.SetParent(ThisParent.transform);
            Lvslider_2.transform.position = new Vector3(LvVector.x + 0.55f, LvVector.y + 0.15f, 1.0f);
            Lvslider_2.transform.localScale = new Vector3(1, 1, 1);
            Lvslider_2.GetComponent<UISlider>().value = SliderValue();

            // From the second step of a floor on, e.g. count 31 gives 0.2 and floor(2.0) = 2, this
            // branch runs. If the floor's ItemSet has both newObj_Co and newObj_Unknown set, it
            // runs CoActive and ChackLand, then shows string 179 when newObj_Co ends up active.
            // The branch that creates the slider skips this check.
            if (Mathf.FloorToInt(SliderValue() * 10f) >= 2)
            {
                if ((null != Buildings[buildingFroor].GetComponent<ItemSet>().newObj_Co) && (null != Buildings[buildingFroor].GetComponent<ItemSet>().newObj_Unknown))
                {
                    Buildings[buildingFroor].GetComponent<ItemSet>().CoActive();
                    ChackLand();
                    if (Buildings[buildingFroor].GetComponent<ItemSet>().newObj_Co.activeSelf)
                    {
                        notReady.SetActive(true);
                        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[179];
                        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                        notReady.GetComponent<TweenAlpha>().PlayForward();
                        notReady.GetComponent<TweenScale>().ResetToBeginning();
                        notReady.GetComponent<TweenScale>().PlayForward();
                        Invoke("NotreadyFalse", 3f);
                    }
                    // ActiveCo.CoActive runs whether or not the toast was shown.
                    click.GetComponent<ActiveCo>().CoActive ();

                }
            }
        }
        UpdateButton();
    }

    /// <summary>
    /// Same as CallSlider, but it never shows the string 179 toast.
    /// </summary>
    public void CallSlider_For_Save()
    {
        buildingFroor = (int)(count * 0.1f);

        LvVector = Buildings[buildingFroor].transform.position;

        if (Lvslider_2 == null)// 예를 들어 10단계까지 하면 lvSlider의 값은 0.1f 이다.
        {
            if (count != 1120)
            {
                Lvslider_2 = Instantiate(Lvslider_1);
                Lvslider_2.transform.SetParent(ThisParent.transform);
                Lvslider_2.transform.position = new Vector3(LvVector.x + 0.55f, LvVector.y + 0.15f, 1.0f);
                Lvslider_2.transform.localScale = new Vector3(1, 1, 1);
                Lvslider_2.GetComponent<UISlider>().value = SliderValue();
                Lvslider_2.GetComponent<UISprite>().alpha = 1f;
            }
        }
        else
        {
            Lvslider_2.transform.SetParent(ThisParent.transform);
            Lvslider_2.transform.position = new Vector3(LvVector.x + 0.55f, LvVector.y + 0.15f, 1.0f);
            Lvslider_2.transform.localScale = new Vector3(1, 1, 1);
            Lvslider_2.GetComponent<UISlider>().value = SliderValue();

            if (Mathf.FloorToInt(SliderValue() * 10f) >= 2)
            {
                if ((null != Buildings[buildingFroor].GetComponent<ItemSet>().newObj_Co) && (null != Buildings[buildingFroor].GetComponent<ItemSet>().newObj_Unknown))
                {
                    Buildings[buildingFroor].GetComponent<ItemSet>().CoActive();
                    ChackLand();
                    click.GetComponent<ActiveCo>().CoActive();

                }
            }
        }
        UpdateButton();
    }

    /// <summary>
    /// 언록
    /// </summary>
    public void Call_Messege_ABG()
    {
        // Shows localized string 250 in the toast; NotreadyFalse checks it three seconds later.
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[250];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }

    /// <summary>
    /// 언록 테마파크
    /// </summary>
    public void Call_Messege()
    {
        // Same toast with localized string 179, the text CallSlider also uses.
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[179];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }

    /// <summary>
    /// 업그레이드 - 마지막 - 완료 되었어요
    /// </summary>
    public void Call_Messege_Max()
    {
        // Same toast with localized string 153.
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[153];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }

    /// <summary>
    /// 업그레이드 - 20%에 도달했습니다
    /// </summary>
    public void Call_Messege_20()
    {
        notReady.SetActive(true);
        // Prefixes a literal percentage to string 152. The 40, 60 and 80 variants differ only in
        // that prefix.
        notReady.GetComponent<UILabel>().text = "20% " + click.GetComponent<Button_Lo>().Localstring[152];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }

    /// <summary>
    /// 업그레이드 - 40%에 도달했습니다
    /// </summary>
    public void Call_Messege_40()
    {
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = "40% " + click.GetComponent<Button_Lo>().Localstring[152];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }

    /// <summary>
    /// 업그레이드 - 60%에 도달했습니다
    /// </summary>
    public void Call_Messege_60()
    {
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = "60% " + click.GetComponent<Button_Lo>().Localstring[152];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }
    /// <summary>
    /// 업그레이드 - 80%에 도달했습니다
    /// </summary>
    public void Call_Messege_80()
    {
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = "80% " + click.GetComponent<Button_Lo>().Localstring[152];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }
    /// <summary>
    /// 완료 :레벨업
    /// </summary>
    public void Call_Messege_LevelUP()
    {
        // Replays the toast without setting its text, so it shows whatever text the last message
        // left on the label.
        notReady.SetActive(true);
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }

    /// <summary>
    /// 건분 이미지를 위해 저장하는 시스템
    /// </summary>
    public void StartActiveBuilding()
    {
        // First hides floors 1 to 112. The index is raised before use, so Buildings[0] is never
        // switched.
        int floor = 0;
        while (floor != 112)
        {
            floor += 1;
            Buildings[floor].SetActive(false);
        }

        floor = 0;

        // Then floors 1 up to count/10 are turned back on, e.g. count 35 shows 1 to 3. The 112
        // guard stops the index from going past the array while floor moves toward the target.
        while (floor != (int)(count * 0.1f))
        {
            if (floor != 112)
            {
                floor += 1;
                Buildings[floor].SetActive(true);
            }
            else
            {
                floor += 1;
            }
        }

        UpdateButton();
    }

    public void ActiveUp()
    {

        // Both counters restart for this pass, while unknow keeps the total from the previous
        // pass.
        length = 0;
        _unknow = 0;
        // Each ableDisable button runs VoidChack first, then counts toward _unknow if its unknown
        // marker is hidden afterwards.
        while (length != ableDisable.Length)
        {
            ableDisable[length].transform.Find("Button").gameObject.GetComponent<ItemManager>().VoidChack();
            if (!ableDisable[length].transform.Find("Button").gameObject.GetComponent<ItemManager>().unknown.activeSelf)
            {
                _unknow += 1;
            }
            length++;
        }
        // A total of exactly 1 is stored as already seen, so the first unlock does not raise
        // NewObj.
        if (_unknow == 1)
        {
            unknow = 1;
        }
        // Any other change from the last total shows NewObj, e.g. 3 before and 4 now. Because
        // unknow starts at 0, a first total of 2 or more shows it too.
        if (unknow != _unknow)
        {
            NewObj.SetActive(true);
        }
        unknow = _unknow;

        UpdateButton();
    }

    public void ChackLand()
    {
        // Works on Buildings[buildingFroor], so buildingFroor has to be set first. A land marker
        // that is still hidden raises NewObjLand and runs ActiveCo.CoActive.
        if (null!=Buildings[buildingFroor].GetComponent<ItemSet>().newObj_Land)
        {
            if (!Buildings[buildingFroor].GetComponent<ItemSet>().newObj_Land.activeSelf)
            {
                NewObjLand.SetActive(true);
                click.GetComponent<ActiveCo>().CoActive();
            }
        }
        // A visible co marker runs only ActiveCo.CoActive, with no new-item marker.
        if (null != Buildings[buildingFroor].GetComponent<ItemSet>().newObj_Co)
        {
            if (Buildings[buildingFroor].GetComponent<ItemSet>().newObj_Co.activeSelf)
            {
                click.GetComponent<ActiveCo>().CoActive();
            }
        }
        UpdateButton();
    }
    /// <summary>
    /// 자세한 다이아로그 창의 정보를 적어줍니다
    /// </summary>
    void UpDateWindow()
    {
        // Fills the detail window from the current state. cost and the current row's Value are
        // passed as strings.
        Myinfo.Name = click.GetComponent<Button_Lo>().Localstring[176];
        Myinfo.cost = System.Convert.ToString(cost);
        Myinfo.Value = System.Convert.ToString(value.clickValue[count].Value);
        // Info always comes from row 1's Name, whatever count is, and TargetBuilding is always 0.
        Myinfo.Info = System.Convert.ToString(value.clickValue[1].Name);
        Myinfo.TargetBuilding = 0;
        Myinfo.clickd = click;

        UpdateButton();
    }

    public void Ending_End()
    {
        // The call arrives three seconds after the final step, and the ending shows only if count
        // is still 1120 by then.
        if (count == 1120)
        {
            Ending.SetActive(true);
            Ending.GetComponent<Lable_Messege>().Update_Class();
        }
    }

    /// <summary>
    /// 오토 업그레이드입니다.
    /// </summary>
    public void AutoUpGreade()
    {
        // Same Gavment gate and PopUp closing as PerChagedUpgrade, checked against the same
        // Click.BuildingLv.
        if (click.GetComponent<Click>().BuildingLv > 29)
        {
            if (!click.GetComponent<GoldPerSec>().Gavment)
            {
                click.GetComponent<GoldPerSec>().GavementWin.SetActive(true);
                return;
            }
            else
            {
                popUpWindows = GameObject.FindWithTag("PopUp");
                if (popUpWindows != null)
                {
                    popUpWindows.SetActive(false);
                }
            }
        }
        else
        {
            popUpWindows = GameObject.FindWithTag("PopUp");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
        }


        StartActiveBuilding();
        if (click.GetComponent<Click>().BuildingLv > 29)
        {
            if (count == 0)
            {
                CallSlider();

                // Pays from click.InviGold and then zeroes it, so any amount above cost is
                // dropped. When InviGold is short nothing changes and no message is shown.
                if (click.InviGold >= cost)
                {
                    click.InviGold -= cost;
                    click.InviGold = 0;
                    count += 1;
                    if (count >= count_)
                    {
                        count_ += 1;
                    }
                    nextTicValue = value.clickValue[count + 1].Value;
                    cost = value.clickValue[count].Cost;
                    tickValue = value.clickValue[count].Value;
                    population = value.clickValue[count].BuildingLv * 100;
                    BuildingLv = value.clickValue[count].BuildingLv;

                    click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                    click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                    click.GoldPerClick = tickValue;

                    // The auto effects are played through PerChagedUpgrade_Auto instead of
                    // PerChagedUpgrade_.
                    PerChagedUpgrade_Auto();
                    click.VoidClick();
                    if (SliderValue() <= 0.11f)
                    {

                        Congres.SetActive(false);
                        Congres.SetActive(true);
                    }
                    else
                    {
                        UpSound.SetActive(false);
                        UpSound.SetActive(true);
                    }
                }
                UpdateButton();
            }
            // 업그레이드가 완료 되고 카운드가 총 개수 보다 적은지 체킹합니다.

            else if (count < 1120)
            {
                if (click.InviGold >= cost)
                {
                    click.InviGold -= cost;
                    click.InviGold = 0;
                    count += 1;
                    // Unlike the manual path, a nonzero Revive here skips the messenger menu and
                    // only schedules Ending_End.
                    if (count == 1120)
                    {
                        if (click.Revive == 0)
                        {
                            TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                            TweenGirl.GetComponent<MessengerMenu>().MenuNo = 15;
                            TweenGirl.GetComponent<MessengerMenu>().UpdateMeesengerMenu();
                            MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                        }
                        else
                        {
                            Invoke("Ending_End", 3f);
                        }
                        Congres.SetActive(false);
                        Congres.SetActive(true);

                    }
                    if (count >= count_)
                    {
                        count_ += 1;

                    }
                    nextTicValue = value.clickValue[count + 1].Value;
                    cost = value.clickValue[count].Cost;
                    tickValue = value.clickValue[count].Value;
                    population = value.clickValue[count].BuildingLv * 100;
                    BuildingLv = value.clickValue[count].BuildingLv;

                    click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                    click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                    click.GoldPerClick = tickValue;

                    PerChagedUpgrade_Auto();
                    click.VoidClick();
                    if (SliderValue() <= 0.11f)
                    {
                        Congres.SetActive(false);
                        Congres.SetActive(true);
                    }
                    else
                    {
                        UpSound.SetActive(false);
                        UpSound.SetActive(true);
                    }

                    //스타팅을 저장함.
                    click.GetComponent<SaveSystemIT>().SaveIT();

                }
            }
            else
            {
                // Clamp branch, the same as in the manual path, but with the auto effects.
                count = 1120;

                nextTicValue = value.clickValue[count].Value;
                cost = value.clickValue[count].Cost;
                tickValue = value.clickValue[count].Value;
                population = value.clickValue[count].BuildingLv * 100;
                BuildingLv = value.clickValue[count].BuildingLv;

                click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                click.GoldPerClick = tickValue;

                PerChagedUpgrade_Auto();
                click.VoidClick();
                Destroy(Lvslider_2, 0.1f);
            }

            // In this half the land buttons, detail window and markers refresh after every case,
            // including a failed purchase.
            itemlength = 0;

            while (itemlength != Land.landButton.Length)
            {
                LandManager1 landManager = Land.landButton[itemlength].GetComponent<LandManager1>();
                landManager.LoadActive();
                landManager.ItemNo();
                itemlength++;

            }

            UpDateWindow();
            ActiveUp();
            UpdateButton();
        }
        else
        {
            // In this half those refreshes run only inside a successful step from a nonzero count.
            // The count 0 and clamp branches skip them.
            if (count == 0)
            {
                CallSlider();

                if (click.InviGold >= cost)
                {
                    click.InviGold -= cost;
                    click.InviGold = 0;
                    count += 1;
                    if (count >= count_)
                    {
                        count_ += 1;
                    }
                    nextTicValue = value.clickValue[count + 1].Value;
                    cost = value.clickValue[count].Cost;
                    tickValue = value.clickValue[count].Value;
                    population = value.clickValue[count].BuildingLv * 100;
                    BuildingLv = value.clickValue[count].BuildingLv;

                    click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                    click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                    click.GoldPerClick = tickValue;

                    PerChagedUpgrade_Auto();
                    click.VoidClick();
                    if (SliderValue() <= 0.11f)
                    {

                        Congres.SetActive(false);
                        Congres.SetActive(true);
                    }
                    else
                    {
                        UpSound.SetActive(false);
                        UpSound.SetActive(true);
                    }
                }
                UpdateButton();
            }
            // 업그레이드가 완료 되고 카운드가 총 개수 보다 적은지 체킹합니다.

            else if (count < 1120)
            {
                // Same InviGold payment and zeroing as above.
                if (click.InviGold >= cost)
                {
                    click.InviGold -= cost;
                    click.InviGold = 0;
                    count += 1;
                    // Same finish handling as in the other half: a nonzero Revive only schedules
                    // Ending_End.
                    if (count == 1120)
                    {
                        if (click.Revive == 0)
                        {
                            TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                            TweenGirl.GetComponent<MessengerMenu>().MenuNo = 15;
                            TweenGirl.GetComponent<MessengerMenu>().UpdateMeesengerMenu();
                            MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                        }
                        else
                        {

                            Invoke("Ending_End", 3f);
                        }
                        Congres.SetActive(false);
                        Congres.SetActive(true);
                        
                    }
                    if (count >= count_)
                    {
                        count_ += 1;

                    }
                    nextTicValue = value.clickValue[count + 1].Value;
                    cost = value.clickValue[count].Cost;
                    tickValue =  value.clickValue[count].Value;
                    population = value.clickValue[count].BuildingLv * 100;
                    BuildingLv =  value.clickValue[count].BuildingLv;

                    click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                    click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                    click.GoldPerClick = tickValue;

                    PerChagedUpgrade_Auto();
                    click.VoidClick();
                    if (SliderValue() <= 0.11f)
                    {
                        Congres.SetActive(false);
                        Congres.SetActive(true);
                    }
                    else
                    {
                        UpSound.SetActive(false);
                        UpSound.SetActive(true);
                    }

                    //스타팅을 저장함.
                    click.GetComponent<SaveSystemIT>().SaveIT();
                    // The land, window and marker refreshes for this half run here, after the
                    // save.
                    itemlength = 0;

                    while (itemlength != Land.landButton.Length)
                    {
                        LandManager1 landManager = Land.landButton[itemlength].GetComponent<LandManager1>();
                        landManager.LoadActive();
                        landManager.ItemNo();
                        itemlength++;

                    }

                    UpDateWindow ();
                    ActiveUp();
                    UpdateButton();
                }
            }
            else
            {
                // Clamp branch: no land, window or marker refresh follows it in this half.
                count = 1120;

                nextTicValue = value.clickValue[count].Value;
                cost = value.clickValue[count].Cost;
                tickValue = value.clickValue[count].Value;
                population = value.clickValue[count].BuildingLv * 100;
                BuildingLv = value.clickValue[count].BuildingLv;

                click.GetComponent<Transform>().GetComponent<Happiness>().population = population;
                click.GetComponent<Transform>().GetComponent<Happiness>().Level = BuildingLv;

                click.GoldPerClick = tickValue;

                PerChagedUpgrade_Auto();
                click.VoidClick();
                Destroy(Lvslider_2, 0.1f);
            }
        }
    }

}
