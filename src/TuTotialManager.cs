/*
 * Runs a set of step-by-step guided tutorials by switching highlight objects on and off. Each
 * tutorial's first On method calls OffClick to hide every step object, clears CompleteTuto, and
 * shows its first step only while that tutorial's flag is set. Each Off method acts only while its
 * own step is visible: it hides that step and shows the next one. The last step of a tutorial sets
 * CompleteTuto and calls ActiveTapIcon, which updates the QeastMenager on the mini tutorial icon.
 * CallTuto picks the first tutorial whose flag is set, in a fixed order, and stores its index in
 * CallNo for that icon.
 */
using UnityEngine;

public class TuTotialManager : MonoBehaviour
{
    public GameObject TweenGirl;
    public GameObject MessengerIcon;
    public GameObject Succ_Sound;
    public GameObject Success;
    public GameObject SuccessTexture;
    /// <summary>
    /// This class only reads SuperGacha. A value of 0 sends the gacha tutorial through step 3 after
    /// step 2, and any other value skips to the closing step. GaCha_4Off completes only when it is
    /// exactly 1.
    /// </summary>
    public int SuperGacha;
    /// <summary>
    /// A value of 1 makes Item_2Off skip step 3. Item_3Off sets it to 1, and Item_4Off also
    /// requires 1 before the item tutorial can complete.
    /// </summary>
    public int ItemGacha;
    public int TimeItem;
    public int PPongInt;
    /// <summary>
    /// Starts at 0 until Land_3Off first passes its visibility check, which sets it to 1. Only that
    /// first pass makes the extra GirlsNo call.
    /// </summary>
    public int LandAble;
    public GameObject Land_Mana_1;
    public UICenterOnChild UpBuildingCenter;
    public UICenterOnChild PowerCenter;
    public UICenterOnChild GirlCenter;
    public UICenterOnChild LandCenter;
    public UICenterOnChild AccCenter;
    public UICenterOnChild ItemInfoCenter;
    public UICenterOnChild ControlCenter;
    public UICenterOnChild ControlCenter_2;
    public UICenterOnChild ControlCenter_3;
    public UICenterOnChild ShopCenter;

    public GameObject Click;

    public GameObject[] TutoIcon;
    public GameObject[] TutoInfo;
    public GameObject TutoIcon_Mini;
    public GameObject TutoWin;
    /// <summary>
    /// Index of the tutorial chosen by CallTuto, from 0 for the tap tutorial to 13 for the Acc
    /// tutorial. ActiveSimbol copies it into QeastMenager.PicNo.
    /// </summary>
    public int CallNo;

    /// <summary>
    /// Set true in Start and set false only when the Acc tutorial completes; Acc is the last
    /// tutorial CallTuto checks. This class never reads it.
    /// </summary>
    public bool TutoAble;

    public GameObject ClickTap;
    /// <summary>
    /// Tutorial flags such as this one gate each tutorial's first step and decide CallTuto's
    /// choice. This class sets them to false in Start and never sets them to true, so a caller must
    /// do that.
    /// </summary>
    public bool ClickTap_bool;

    /// <summary>
    /// Shared first highlight for four tutorials: building, ppong, Time and menu. Each of their Off
    /// methods checks this object's visibility and its own flag before moving on.
    /// </summary>
    public GameObject BuidBuilding_1;
    public GameObject BuidBuilding_2;
    public GameObject BuidBuilding_3;
    public bool BuidBuilding_Bool;

    public GameObject BuildingPower_1;
    public GameObject BuildingPower_2;
    public GameObject BuildingPower_3;
    public GameObject PowerUpButton;
    public bool BuildingPower_Bool;


    public GameObject ppong_1;
    public GameObject ppong_2;
    public bool ppong_Bool;


    public GameObject Time_1;
    public GameObject Time_2;
    public bool Time_bool;


    public GameObject Land_1;
    public GameObject Land_2;
    public GameObject Land_3;
    public GameObject LandClose;
    public bool Land_bool;

    public GameObject Co_1;
    public GameObject Co_2;
    public GameObject Co_3;
    public GameObject Co_4;
    public GameObject Co_5;
    public GameObject Co_Close;
    public bool Co_bool;



    public GameObject GaCha_1;
    public GameObject GaCha_2;
    public GameObject GaCha_3;
    /// <summary>
    /// Closing step shared by the gacha and item tutorials. GaCha_4On and Item_4On both show it,
    /// and GaCha_4Off and Item_4Off each hide it under their own conditions.
    /// </summary>
    public GameObject GachaClose;
    /// <summary>
    /// True only from GaCha_3On until GaCha_4On or OffClick clears it, that is, while gacha step 3
    /// is the current step.
    /// </summary>
    public bool GaCha_ing_bool;
    public bool GaCha_bool;



    public GameObject Item_1;
    public GameObject Item_2;
    public GameObject Item_3;
    /// <summary>
    /// True only from Item_3On until Item_4On or OffClick clears it.
    /// </summary>
    public bool Item_ing_Bool;
    public bool Item_bool;



    public GameObject ItemInfo_1;
    public GameObject ItemInfo_2;
    public GameObject ItemInfo_3;
    public GameObject ItemInfo_4;
    public GameObject Item_Info_Close;
    public bool ItemInfo_bool;




    public GameObject Menagement_1;
    public GameObject Management_2;
    public GameObject Management_3;
    public GameObject Management_4;
    public GameObject Management_4_Inc;
    public GameObject Management_4_Dec;
    public GameObject Management_5;
    public bool Management_bool;

    public GameObject managementInDe_1;
    public GameObject managementInDe_2;

    public GameObject CloseMenage;
    public bool managementInDe_bool;

    public GameObject GetSun_1;
    public GameObject GetSun_2;
    public bool getSun_bool;
    public bool GetSun_Complet;


    public GameObject Acc_1;
    public GameObject Acc_2;
    public GameObject Acc_3;
    public bool Acc_bool;


    public GameObject MenuView;
    public GameObject MenuOpen;
    public bool MenuView_bool;


    public GameObject option;
    public GameObject OptionClose;
    public bool Option_bool;
    /// <summary>
    /// Cleared by every tutorial's first On method and set by each tutorial's final step.
    /// ActiveSimbol reads it to choose between the finished and unfinished look of the mini icon.
    /// </summary>
    public bool CompleteTuto = false;
    public GameObject Star;
    /// <summary>
    /// Sets every flag except TutoAble to false and hides every step object, including both close
    /// objects. Until some tutorial flag becomes true, no On method shows anything.
    /// </summary>
    void Start()
    {
        GetSun_Complet = false;
        GaCha_ing_bool = false;
        Item_ing_Bool = false;
        TutoAble = true;
        CompleteTuto = false;
        ClickTap_bool = false;
        BuidBuilding_Bool = false;
        BuildingPower_Bool = false;
        ppong_Bool = false;
        Time_bool = false;
        Land_bool = false;
        Co_bool = false;
        GaCha_bool = false;
        Item_bool = false;
        ItemInfo_bool = false;
        Management_bool = false;
        managementInDe_bool = false;
        getSun_bool = false;
        MenuView_bool = false;
        Option_bool = false;
        Acc_bool = false;

        ClickTap.SetActive(false);
        BuidBuilding_1.SetActive(false);
        BuidBuilding_2.SetActive(false);
        BuidBuilding_3.SetActive(false);
        BuildingPower_1.SetActive(false);
        BuildingPower_2.SetActive(false);
        BuildingPower_3.SetActive(false);
        ppong_1.SetActive(false);
        ppong_2.SetActive(false);
        Time_1.SetActive(false);
        Time_2.SetActive(false);
        Land_1.SetActive(false);
        Land_2.SetActive(false);
        Land_3.SetActive(false);
        LandClose.SetActive(false);
        Co_1.SetActive(false);
        Co_2.SetActive(false);
        Co_3.SetActive(false);
        Co_4.SetActive(false);
        Co_5.SetActive(false);
        Co_Close.SetActive(false);
        GaCha_1.SetActive(false);
        GaCha_2.SetActive(false);
        GaCha_3.SetActive(false);
        GachaClose.SetActive(false);
        Item_1.SetActive(false);
        Item_2.SetActive(false);
        Item_3.SetActive(false);
        ItemInfo_1.SetActive(false);
        ItemInfo_2.SetActive(false);
        ItemInfo_3.SetActive(false);
        ItemInfo_4.SetActive(false);
        Item_Info_Close.SetActive(false);
        Menagement_1.SetActive(false);
        Management_2.SetActive(false);
        Management_3.SetActive(false);
        Management_4.SetActive(false);
        Management_4_Inc.SetActive(false);
        Management_4_Dec.SetActive(false);
        Management_5.SetActive(false);
        managementInDe_1.SetActive(false);
        managementInDe_2.SetActive(false);
        CloseMenage.SetActive(false);
        GetSun_1.SetActive(false);
        GetSun_2.SetActive(false);
        Acc_1.SetActive(false);
        Acc_2.SetActive(false);
        Acc_3.SetActive(false);
        MenuView.SetActive(false);

        option.SetActive(false);
        OptionClose.SetActive(false);



    }
    /// <summary>
    /// Hides every step object, as Start does, and clears the two in-progress gacha and item flags.
    /// Tutorial flags and CompleteTuto keep their values. Each tutorial's first On method calls
    /// this so steps left from an earlier tutorial disappear first.
    /// </summary>
    public void OffClick()
    {
        ClickTap.SetActive(false);
        BuidBuilding_1.SetActive(false);
        BuidBuilding_2.SetActive(false);
        BuidBuilding_3.SetActive(false);
        BuildingPower_1.SetActive(false);
        BuildingPower_2.SetActive(false);
        BuildingPower_3.SetActive(false);
        ppong_1.SetActive(false);
        ppong_2.SetActive(false);
        Time_1.SetActive(false);
        Time_2.SetActive(false);
        Land_1.SetActive(false);
        Land_2.SetActive(false);
        Land_3.SetActive(false);
        LandClose.SetActive(false);
        Co_1.SetActive(false);
        Co_2.SetActive(false);
        Co_3.SetActive(false);
        Co_4.SetActive(false);
        Co_5.SetActive(false);
        Co_Close.SetActive(false);
        GaCha_1.SetActive(false);
        GaCha_2.SetActive(false);
        GaCha_3.SetActive(false);
        GachaClose.SetActive(false);
        Item_1.SetActive(false);
        Item_2.SetActive(false);
        Item_3.SetActive(false);
        ItemInfo_1.SetActive(false);
        ItemInfo_2.SetActive(false);
        ItemInfo_3.SetActive(false);
        ItemInfo_4.SetActive(false);
        Item_Info_Close.SetActive(false);
        Menagement_1.SetActive(false);
        Management_2.SetActive(false);
        Management_3.SetActive(false);
        Management_4.SetActive(false);
        Management_4_Inc.SetActive(false);
        Management_4_Dec.SetActive(false);
        Management_5.SetActive(false);
        managementInDe_1.SetActive(false);
        managementInDe_2.SetActive(false);
        CloseMenage.SetActive(false);
        GetSun_1.SetActive(false);
        GetSun_2.SetActive(false);
        Acc_1.SetActive(false);
        Acc_2.SetActive(false);
        Acc_3.SetActive(false);
        MenuView.SetActive(false);

        option.SetActive(false);
        OptionClose.SetActive(false);
        GaCha_ing_bool = false;
        Item_ing_Bool = false;
    }




    public void ActiveTapIcon()
    {
        ActiveSimbol();
    }
    public void ActiveTapIcon_After_20()
    {
        // Invoke finds ActiveSimbol by its name string, so renaming that method silently stops
        // this call. It fires 20 seconds later and reads CompleteTuto and CallNo as they are then,
        // not as they were when it was scheduled.
        Invoke("ActiveSimbol", 20);
    }

    /// <summary>
    /// Marks the mini icon as new, shows it, starts its scale tween and hands it CallNo as PicNo.
    /// It then sets the close text from one of two Button_Lo Localstring entries, chosen by
    /// CompleteTuto.
    /// </summary>
    public void ActiveSimbol()
    {
        TutoIcon_Mini.GetComponent<QeastMenager>().NewSimbol.SetActive(true);
        TutoIcon_Mini.SetActive(true);
        TutoIcon_Mini.GetComponent<TweenScale>().enabled = true;
        TutoIcon_Mini.GetComponent<QeastMenager>().PicNo = CallNo;

        if (CompleteTuto)
        {
            TutoIcon_Mini.GetComponent<QeastMenager>().TutoClose.text = Click.GetComponent<Button_Lo>().Localstring[2];
            // The congratulation effect is reset and replayed only when it is hidden. Repeated
            // completions while it is still showing do not restart it.
            if (TutoIcon_Mini.GetComponent<QeastMenager>().Success_Cong.activeSelf == false)
            {
                // The tweens are rewound before activation and played forward after it, so the
                // effect always starts from its first frame.
                TutoIcon_Mini.GetComponent<QeastMenager>().Success_Cong.GetComponent<TweenScale>().ResetToBeginning();
                TutoIcon_Mini.GetComponent<QeastMenager>().Success_Cong.GetComponent<TweenRotation>().ResetToBeginning();
                TutoIcon_Mini.GetComponent<QeastMenager>().Success_Cong.SetActive(true);
                TutoIcon_Mini.GetComponent<QeastMenager>().Success_Cong.GetComponent<TweenScale>().PlayForward();
                TutoIcon_Mini.GetComponent<QeastMenager>().Success_Cong.GetComponent<TweenRotation>().PlayForward();
            }
        }
        else
        {
            TutoIcon_Mini.GetComponent<QeastMenager>().TutoClose.text = Click.GetComponent<Button_Lo>().Localstring[60];
            // An unfinished tutorial hides the congratulation effect, whatever state it was left
            // in.
            TutoIcon_Mini.GetComponent<QeastMenager>().Success_Cong.SetActive(false);


        }
    }

    public void ClickTapOn()
    {
        OffClick();
        CompleteTuto = false;
        if (ClickTap_bool == true)
        {
            ClickTap.SetActive(true);
        }
            
    }
    /// <summary>
    /// The tap highlight is hidden on every call, but completion needs both the flag and at least
    /// 500 gold. With Gold at 499 the highlight disappears and the tutorial stays unfinished until
    /// another call meets the threshold.
    /// </summary>
    public void ClickTapOff()
    {
        ClickTap.SetActive(false);
        if (ClickTap_bool == true)
        {
            if (Click.GetComponent<Click>().Gold >= 500)
            {
                CompleteTuto = true;
                ActiveTapIcon();
            }
        }
        
    }


    public void BuidBuilding_1On()
    {
        CompleteTuto = false;
        OffClick();
        if (BuidBuilding_Bool == true)
        {
            BuidBuilding_1.SetActive(true);
        }
    }
    /// <summary>
    /// Checking visibility first makes a call harmless when this step is not shown; every Off
    /// method here follows that pattern. This one also requires BuidBuilding_Bool, because
    /// BuidBuilding_1 is shared with other tutorials.
    /// </summary>
    public void BuidBuilding_1Off()
    {
        if (BuidBuilding_1.activeSelf)
        {
            if (BuidBuilding_Bool == true)
            {
                BuidBuilding_1.SetActive(false);
                BuidBuilding_2On();
            }
        }


    }
    public void BuidBuilding_2On()
    {
        // CenterOn scrolls the UpBuildingCenter list to the highlighted entry as the step appears.
        UpBuildingCenter.CenterOn(BuidBuilding_2.transform);
        BuidBuilding_2.SetActive(true);
    }
    public void BuidBuilding_2Off()
    {
        if (BuidBuilding_2.activeSelf)
        {
            BuidBuilding_2.SetActive(false);
            BuidBuilding_3On();

        }

    }
    public void BuidBuilding_3On()
    {
        UpBuildingCenter.CenterOn(BuidBuilding_2.transform);
        BuidBuilding_3.SetActive(true);

    }
    /// <summary>
    /// Completes only once BuildingLv is 31 or more. Below that the last step stays visible, and
    /// later calls check again.
    /// </summary>
    public void BuidBuilding_3Off()
    {
        if (Click.GetComponent<Click>().BuildingLv >= 31)
        {
            if (BuidBuilding_3.activeSelf)
            {
                BuidBuilding_3.SetActive(false);
                CompleteTuto = true;
                ActiveTapIcon();
            }
        }
    }
    public void BuildingPower_1On()
    {
        OffClick();
        CompleteTuto = false;
        if (BuildingPower_Bool == true)
        {
            BuildingPower_1.SetActive(true);
        }
            
    }
    /// <summary>
    /// The next step is shown before this one is hidden; the end state is the same as in the other
    /// tutorials.
    /// </summary>
    public void BuildingPower_1Off()
    {
        if (BuildingPower_1.activeSelf)
        {
            BuildingPower_2On();
            BuildingPower_1.SetActive(false);
        }


    }
    public void BuildingPower_2On()
    {
        PowerCenter.CenterOn(BuildingPower_2.transform);
        BuildingPower_2.SetActive(true);
    }
    public void BuildingPower_2Off()
    {
        if (BuildingPower_2.activeSelf)
        {
            BuildingPower_3On();
            BuildingPower_2.SetActive(false);

        }

    }
    public void BuildingPower_3On()
    {
        
        PowerCenter.CenterOn(BuildingPower_2.transform);
        BuildingPower_3.SetActive(true);
        
    }
    public void BuildingPower_3Off()
    {
        // Requires the ItemManager count on PowerUpButton to be at least 4. At 3 the step stays
        // visible and nothing completes.
        if (PowerUpButton.GetComponent<ItemManager>().count >= 4)
        {
            if (BuildingPower_3.activeSelf)
            {
                BuildingPower_3.SetActive(false);
                CompleteTuto = true;
                ActiveTapIcon();
            }
        }
    }



    /// <summary>
    /// Reuses BuidBuilding_1 as the first highlight and shows it only when the Click component's
    /// SkillButton is false. If SkillButton is true, this tutorial does not start, although
    /// OffClick has already hidden everything.
    /// </summary>
    public void ppong_On()
    {
        OffClick();
        CompleteTuto = false;
        if (ppong_Bool)
        {
            if (!Click.GetComponent<Click>().SkillButton)
            {
                BuidBuilding_1.SetActive(true);
            }
            
        }
            
    }
    /// <summary>
    /// Advances on BuidBuilding_1's visibility like BuidBuilding_1Off, but is gated by ppong_Bool
    /// instead of BuidBuilding_Bool.
    /// </summary>
    public void ppong_Off()
    {
        if (BuidBuilding_1.activeSelf)
        {
            if (ppong_Bool)
            {
                BuidBuilding_1.SetActive(false);
                ppong_1On();
            }
        }
    }
    public void ppong_1On()
    {
        // The flag is checked again here, so this step appears only while the ppong tutorial is
        // still active.
        if (ppong_Bool)
        {
            UpBuildingCenter.CenterOn(ppong_1.transform);
            ppong_1.SetActive(true);
        }
    }
    public void ppong_1Off()
    {
        if (ppong_1.activeSelf)
        {
            ppong_1.SetActive(false);
            ppong_2On();
        }

    }
    public void ppong_2On()
    {
        ppong_2.SetActive(true);
    }
    public void ppong_2Off()
    {
        if (ppong_2.activeSelf)
        {
            ppong_2.SetActive(false);
            // Completion is delayed 0.1 seconds through the name string of CompleteTuto_True, so
            // renaming that method breaks this tutorial's ending.
            Invoke("CompleteTuto_True",0.1f);
        }

    }
    /// <summary>
    /// Delayed completion shared by the ppong and Time tutorials.
    /// </summary>
    public void CompleteTuto_True()
    {
        CompleteTuto = true;
        ActiveTapIcon();
    }



    public void Time_On()
    {
        OffClick();
        CompleteTuto = false;
        if (Time_bool)
        {
            // Same shape as ppong_On, but reads SkillButton_GPS from GoldPerSec.
            if (!Click.GetComponent<GoldPerSec>().SkillButton_GPS)
            {
                BuidBuilding_1.SetActive(true);
            }
                
        }
            
    }
    public void Time_Off()
    {
        if (BuidBuilding_1.activeSelf)
        {
            if (Time_bool)
            {
                BuidBuilding_1.SetActive(false);
                BuidBuilding_1.SetActive(false);
                Time_1On();
            }
                
        }
    }
    public void Time_1On()
    {
        if (Time_bool)
        {
            Time_1.SetActive(true);
            // Centers the list on ppong_1's transform, the same entry the ppong tutorial uses.
            UpBuildingCenter.CenterOn(ppong_1.transform);
        }
    }
    public void Time_1Off()
    {
        if (Time_1.activeSelf)
        {
            Time_1.SetActive(false);
            Time_2On();
        }

    }
    public void Time_2On()
    {
        Time_2.SetActive(true);
    }
    public void Time_2Off()
    {
        if (Time_2.activeSelf)
        {
            Time_2.SetActive(false);
            Invoke("CompleteTuto_True", 0.1f);
        }
    }



    public void Land_1On()
    {
        OffClick();
        CompleteTuto = false;
        if (Land_bool)
        {
            Land_1.SetActive(true);
        }
    }
    public void Land_1Off()
    {
        if (Land_1.activeSelf)
        {
            Land_1.SetActive(false);
            Land_2On();
        }


    }
    public void Land_2On()
    {
        LandCenter.CenterOn(Land_2.transform);
        Land_2.SetActive(true);
    }
    public void Land_2Off()
    {
        if (Land_2.activeSelf)
        {
            Land_2.SetActive(false);
            Land_3On();

        }

    }
    public void Land_3On()
    {
        Land_3.SetActive(true);
        // GirlsNo on Land_Manager1 runs every time this step appears.
        Land_Mana_1.GetComponent<Land_Manager1>().GirlsNo();

    }
    public void Land_3Off()
    {

        if (Land_3.activeSelf)
        {
            // Both branches end with LandAble at 1 and the closing step shown. Only the branch for
            // 0 calls GirlsNo again after Land_40On, so that extra call happens on the first pass
            // only.
            if (LandAble == 0)
            {
                LandAble = 1;
                Land_3.SetActive(false);
                Land_40On();
                Land_Mana_1.GetComponent<Land_Manager1>().GirlsNo();
            }
            else
            {
                LandAble = 1;
                Land_3.SetActive(false);
                Land_40On();
            }
        }
    }
    public void Land_40On()
    {
        LandClose.SetActive(true);
    }
    public void Land_4Off()
    {

        if (LandClose.activeSelf)
        {
            LandClose.SetActive(false);
            CompleteTuto = true;
            ActiveTapIcon();
        }
    }



    public void Co_1On()
    {
        OffClick();
        CompleteTuto = false;
        if (Co_bool)
        {
            Co_1.SetActive(true);
        }
    }
    public void Co_1Off()
    {
        if (Co_1.activeSelf)
        {
            Co_1.SetActive(false);
            Co_2On();
        }


    }
    public void Co_2On()
    {
        // GirlCenter is centered on Co_2's transform for this step and for the two that follow.
        GirlCenter.CenterOn(Co_2.transform);
        Co_2.SetActive(true);
    }
    public void Co_2Off()
    {
        if (Co_2.activeSelf)
        {
            Co_2.SetActive(false);
            Co_3On();

        }

    }
    /// <summary>
    /// Shows Co_4, which Co_3Off then checks. Co_4On and Co_4Off pair with Co_5 in the same way,
    /// and Co_5On shows Co_Close.
    /// </summary>
    public void Co_3On()
    {
        GirlCenter.CenterOn(Co_2.transform);
        Co_4.SetActive(true);
    }
    public void Co_3Off()
    {

        if (Co_4.activeSelf)
        {
            Co_4.SetActive(false);
            Co_4On();
           
        }
    }
    public void Co_4On()
    {
        Co_5.SetActive(true);
        GirlCenter.CenterOn(Co_2.transform);

    }
    public void Co_4Off()
    {

        if (Co_5.activeSelf)
        {
            Co_5.SetActive(false);
            Co_5On();
        }
    }
    public void Co_5On()
    {
        Co_Close.SetActive(true);
    }
    public void Co_5Off()
    {

        if (Co_Close.activeSelf)
        {
            Co_Close.SetActive(false);
            CompleteTuto = true;
            ActiveTapIcon();
        }
    }


    



    /// gacha
    public void GaCha_1On()
    {
        OffClick();
        CompleteTuto = false;
        if (GaCha_bool)
        {
            GaCha_1.SetActive(true);
        }
    }
    public void GaCha_1Off()
    {
        if (GaCha_1.activeSelf)
        {
            if (GaCha_bool)
            {
                GaCha_1.SetActive(false);
                GaCha_2On();
            }
        }


    }
    public void GaCha_2On()
    {
        GaCha_2.SetActive(true);
    }
    public void GaCha_2Off()
    {
        // Branches on SuperGacha. With 0 step 3 comes next; with any other value, such as 1, the
        // tutorial goes straight to the closing step.
        if (GaCha_2.activeSelf)
        {
            if (SuperGacha == 0)
            {
                GaCha_2.SetActive(false);
                GaCha_3On();
            }
            else
            {
                GaCha_2.SetActive(false);
                GaCha_4On();
            }


        }

    }
    public void GaCha_3On()
    {
        // GaCha_ing_bool is set before Items_HowManey runs, and GaCha_4On clears it before calling
        // Items_HowManey again.
        GaCha_ing_bool = true;
        GaCha_3.SetActive(true);
        Click.GetComponent<GachaSystem>().Items_HowManey();
    }
    public void GaCha_3Off()
    {

        if (GaCha_3.activeSelf)
        {
            GaCha_3.SetActive(false);
            GaCha_4On();
        }
    }
    public void GaCha_4On()
    {
        GaCha_ing_bool = false;
         Click.GetComponent<GachaSystem>().Items_HowManey();
        GachaClose.SetActive(true);
    }
    public void GaCha_4Off()
    {
        // Unlike most closing steps, this checks SuperGacha and GaCha_bool instead of GachaClose's
        // visibility. With SuperGacha 0 the closing step stays up.
        if (SuperGacha == 1 && GaCha_bool)
        {
            GachaClose.SetActive(false);
            CompleteTuto = true;
            ActiveTapIcon();
        }
    }
    /// item

    public void Item_1On()
    {
        OffClick();
        CompleteTuto = false;
        if (Item_bool)
        {
            Item_1.SetActive(true);
        }
    }
    public void Item_1Off()
    {
        if (Item_bool)
        {
            if (Item_1.activeSelf)
            {
                Item_1.SetActive(false);
                Item_2On();
            }
        }


    }
    public void Item_2On()
    {
        Item_2.SetActive(true);
    }
    public void Item_2Off()
    {
        // ItemGacha 1 skips to the closing step and any other value shows step 3. Items_HowManey
        // runs on every call, even when Item_2 is hidden and nothing else changes.
        if (Item_2.activeSelf)
        {
            if (ItemGacha == 1)
            {
                Item_2.SetActive(false);
                Item_4On();
            }
            else
            {
                Item_2.SetActive(false);
                Item_3On();
            }
            

        }
        Click.GetComponent<GachaSystem>().Items_HowManey();
    }
    public void Item_3On()
    {
        Item_ing_Bool = true;
        Item_3.SetActive(true);
    }
    public void Item_3Off()
    {
        if (Item_3.activeSelf)
        {
            Item_3.SetActive(false);
            Item_4On();
            // ItemGacha becomes 1 after Item_4On runs. That lets Item_4Off complete and lets later
            // runs of Item_2Off skip step 3.
            ItemGacha = 1;
        }

    }
    public void Item_4On()
    {
        // Mirrors GaCha_4On: clears the in-progress flag, refreshes GachaSystem and shows the
        // shared GachaClose.
        Item_ing_Bool = false;
        Click.GetComponent<GachaSystem>().Items_HowManey();
        GachaClose.SetActive(true);
    }
    public void Item_4Off()
    {
        // Completes when ItemGacha is 1 and Item_bool is set; GachaClose's visibility is not
        // checked.
        if (ItemGacha == 1 && Item_bool)
        {
            GachaClose.SetActive(false);
            CompleteTuto = true;
            ActiveTapIcon();
        }
    }

    public void ItemInfo_1On()
    {
        OffClick();
        CompleteTuto = false;
        if (ItemInfo_bool)
        {
            ItemInfo_1.SetActive(true);
        }
            
    }
    public void ItemInfo_1Off()
    {
        if (ItemInfo_bool)
        {
            if (ItemInfo_1.activeSelf)
            {
                ItemInfo_1.SetActive(false);
                ItemInfo_2On();
            }
        }

    }
    public void ItemInfo_2On()
    {
        ItemInfo_2.SetActive(true);
    }
    public void ItemInfo_2Off()
    {
        if (ItemInfo_2.activeSelf)
        {
            ItemInfo_2.SetActive(false);
            ItemInfo_3On();

        }

    }
    public void ItemInfo_3On()
    {
        ItemInfo_3.SetActive(true);
        ItemInfoCenter.CenterOn(ItemInfo_3.transform);
    }
    public void ItemInfo_3Off()
    {
        if (ItemInfo_3.activeSelf)
        {
            ItemInfo_3.SetActive(false);
            ItemInfo_35On();
        }

    }
    /// <summary>
    /// The 35 step sits between steps 3 and 4 and shows ItemInfo_4. ItemInfo_4On then shows
    /// Item_Info_Close as the final step.
    /// </summary>
    public void ItemInfo_35On()
    {
        ItemInfo_4.SetActive(true);
    }
    public void ItemInfo_35Off()
    {
        if (ItemInfo_4.activeSelf)
        {
            ItemInfo_4.SetActive(false);
            ItemInfo_4On();
        }
    }
    public void ItemInfo_4On()
    {
        Item_Info_Close.SetActive(true);
    }
    public void ItemInfo_4Off()
    {
        // The final step requires both visibility and ItemInfo_bool, so clearing the flag
        // mid-tutorial leaves the close object on screen.
        if (Item_Info_Close.activeSelf)
        {
            if (ItemInfo_bool)
            {
                Item_Info_Close.SetActive(false);
                CompleteTuto = true;
                ActiveTapIcon();
            }
        }
    }



    public void Menagement_1On()
    {
        OffClick();
        CompleteTuto = false;
        // Gated by managementInDe_bool, the same flag CallTuto uses for CallNo 10, not by
        // Management_bool.
        if (managementInDe_bool)
        {
            Menagement_1.SetActive(true);
        }
    }
    public void Menagement_1Off()
    {
        if (Menagement_1.activeSelf)
        {
            Menagement_1.SetActive(false);
            Management_2On();
        }


    }
    public void Management_2On()
    {
        Management_2.SetActive(true);
        // ControlCenter_3 is used only for this step. Later steps use ControlCenter_2 and then
        // ControlCenter.
        ControlCenter_3.CenterOn(Management_2.transform);
    }
    public void Management_2Off()
    {
        if (Management_2.activeSelf)
        {
            Management_2.SetActive(false);
            Management_3On();

        }

    }
    public void Management_3On()
    {
        Management_3.SetActive(true);
    }
    public void Management_3Off()
    {
        if (Management_3.activeSelf)
        {
            Management_3.SetActive(false);
            Management_4On();
        }

    }
    public void Management_4On()
    {
        Management_4.SetActive(true);
    }
    public void Management_4Off()
    {
        if (Management_4.activeSelf)
        {
            Management_4.SetActive(false);
            Management_41On();
        }

    }
    public void Management_41On()
    {
        Management_4_Inc.SetActive(true);
        // Centering on Management_4_Inc is delayed 0.2 seconds through the name string of
        // CallCenter_Manage_4, while the other steps center at once.
        Invoke("CallCenter_Manage_4", .2f);
    }
    public void Management_41Off()
    {
        if (Management_4_Inc.activeSelf)
        {
            Management_4_Inc.SetActive(false);
            Management_42On();
        }

    }
    public void Management_42On()
    {
        Management_4_Dec.SetActive(true);
        // ControlCenter_2 is the same list the delayed CallCenter_Manage_4 centers, so this
        // recenters it on the decrease entry.
        ControlCenter_2.CenterOn(Management_4_Dec.transform);
    }
    public void Management_42Off()
    {
        if (Management_4_Dec.activeSelf)
        {
            Management_4_Dec.SetActive(false);
            Management_5On();
        }
    }
    public void Management_5On()
    {
        Management_5.SetActive(true);
    }
    public void Management_5Off()
    {
        if (Management_5.activeSelf)
        {
            Management_5.SetActive(false);
            // The management tutorial continues into the managementInDe steps and ends at
            // CloseMenage.
            managementInDe_1On();
        }
    }
    public void managementInDe_1On()
    {
        managementInDe_1.SetActive(true);
        ControlCenter.CenterOn(managementInDe_1.transform);
    }
    public void managementInDe_1Off()
    {
        if (managementInDe_1.activeSelf)
        {
            managementInDe_1.SetActive(false);
            managementInDe_2On();
        }
    }
    public void managementInDe_2On()
    {
        managementInDe_2.SetActive(true);
        ControlCenter.CenterOn(managementInDe_2.transform);
    }
    public void managementInDe_2Off()
    {
        if (managementInDe_2.activeSelf)
        {
            managementInDe_2.SetActive(false);
            Manage_CloseOn();
        }
    }
    public void Manage_CloseOn()
    {
        CloseMenage.SetActive(true);
    }
    public void Manage_CloseOff()
    {
        if (CloseMenage.activeSelf)
        {
            CloseMenage.SetActive(false);
            CompleteTuto = true;
            ActiveTapIcon();
        }
    }



    //GetSun_1

    public void GetSun_1On()
    {
        OffClick();
        CompleteTuto = false;
        if (getSun_bool)
        {
            GetSun_1.SetActive(true);
        }
    }
    public void GetSun_1Off()
    {
        if (GetSun_1.activeSelf)
        {
            GetSun_1.SetActive(false);
            GetSun_2On();
        }
    }
    public void GetSun_2On()
    {
        GetSun_2.SetActive(true);
        // ShopCenter scrolls to the GetSun_2 entry. This tutorial has only two steps before
        // completion.
        ShopCenter.CenterOn(GetSun_2.transform);
    }
    public void GetSun_2Off()
    {
        if (GetSun_2.activeSelf)
        {
            GetSun_2.SetActive(false);
            CompleteTuto = true;
            ActiveTapIcon();
        }
    }



    //MenuView
    public void MenuViewOn()
    {
        OffClick();
        CompleteTuto = false;
        if (MenuView_bool)
        {
            MenuView.SetActive(true);
        }
    }
    public void MenuViewOff()
    {
        if (MenuView.activeSelf)
        {
            MenuView.SetActive(false);
            // Chains straight into MenuOpen_1, which reuses BuidBuilding_1 while MenuView_bool is
            // set. If the flag is cleared in between, the tutorial stops here.
            MenuOpen_1();
        }
    }

    //Option
    public void MenuOpen_1()
    {
        if (MenuView_bool)
        {
            BuidBuilding_1.SetActive(true);
        }
    }
    public void MenuOpenOff()
    {
        // Gated by MenuView_bool as well as visibility, because BuidBuilding_1 is shared with
        // other tutorials.
        if (BuidBuilding_1.activeSelf)
        {
            if (MenuView_bool)
            {
                BuidBuilding_1.SetActive(false);
                OptionOn();
            }
        }
    }
    public void OptionOn()
    {
        option.SetActive(true);
    }
    public void OptionOff()
    {
        if (option.activeSelf)
        {
            option.SetActive(false);
            OptionCloseOn();
        }
    }
    public void OptionCloseOn()
    {
        OptionClose.SetActive(true);
    }
    public void OptionCloseOff()
    {
        if (OptionClose.activeSelf)
        {
            OptionClose.SetActive(false);
            CompleteTuto = true;
            ActiveTapIcon();
        }
    }



    /// Acc
    public void Acc_1On()
    {
        OffClick();
        CompleteTuto = false;
        if (Acc_bool)
        {
            Acc_1.SetActive(true);
        }
            
    }
    public void Acc_1Off()
    {
        if (Acc_1.activeSelf)
        {

            Acc_1.SetActive(false);
            Acc_2On();
            
        }


    }
    public void Acc_2On()
    {
        Acc_2.SetActive(true);
        AccCenter.CenterOn(Acc_2.transform);
    }
    /// <summary>
    /// Recenters AccCenter on whichever Acc step is visible. If both are visible, Acc_3 wins
    /// because its check runs second; if neither is visible, nothing moves.
    /// </summary>
    public void Acc_20_Center()
    {
        if (Acc_2.activeSelf)
        {
            AccCenter.CenterOn(Acc_2.transform);

        }
        if (Acc_3.activeSelf)
        {
            AccCenter.CenterOn(Acc_3.transform);

        }
    }
    /// <summary>
    /// Centers on Star only when neither Acc_2 nor Acc_3 is visible, so it never pulls the list
    /// away from an active step.
    /// </summary>
    public void Acc_Star()
    {
        if (Acc_2.activeSelf == false)
        {
            if (Acc_3.activeSelf == false)
            {
                AccCenter.CenterOn(Star.transform);
            }
        }
            
    }

    public void Acc_2Off()
    {
        if (Acc_2.activeSelf)
        {
            Acc_2.SetActive(false);
            Acc_3On();

        }

    }
    public void Acc_3On()
    {
        Acc_3.SetActive(true);
    }
    public void Acc_3Off()
    {
        if (Acc_3.activeSelf)
        {
            Acc_3.SetActive(false);
            CompleteTuto = true;
            ActiveTapIcon();
            // TutoAble becomes false only here, after the Acc tutorial's completion.
            TutoAble = false;
        }

    }

    //CallTuto
    public void CallTuto()
    {
       
        // Checks the flags in this fixed order and shows the mini icon for the first one that is
        // set. Once ClickTap_bool is true no later branch is tried, so if MenuNo is not 2 or
        // News_Bool is true, nothing happens.
        if (ClickTap_bool)
        {
            if (TweenGirl.GetComponent<MessengerMenu>().MenuNo == 2)
            {
                if (TweenGirl.GetComponent<MessengerMenu>().News_Bool == false)
                {
                    CallNo = 0;
                    // Clears the messenger icon's new state through CallMessenger.Newfalse before
                    // the tap tutorial icon appears.
                    TutoIcon_Mini.GetComponent<QeastMenager>().MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ActiveTapIcon();
                }
            }


        }
        else if (BuidBuilding_Bool)
        {
            // For example, with ClickTap_bool false and BuidBuilding_Bool true, CallNo becomes 1
            // whatever the later flags hold.
            CallNo = 1;
            ActiveTapIcon();
        }
        else if (BuildingPower_Bool)
        {
            CallNo = 2;
            ActiveTapIcon();
        }
        else if (ppong_Bool)
        {
            CallNo = 3;
            ActiveTapIcon();
        }
        else if (Time_bool)
        {
            CallNo = 4;
            ActiveTapIcon();
        }

        else if (Land_bool)
        {
            CallNo = 5;
            ActiveTapIcon();
        }
        else if (Co_bool)
        {
            CallNo = 6;
            ActiveTapIcon();
        }


        else if (GaCha_bool)
        {
            CallNo = 7;
            ActiveTapIcon();
        }
        else if (Item_bool)
        {
            CallNo = 8;
            ActiveTapIcon();
        }
        else if (ItemInfo_bool)
        {
            CallNo = 9;
            ActiveTapIcon();
        }

        else if (managementInDe_bool)
        {
            CallNo = 10;
            ActiveTapIcon();
        }


        else if (getSun_bool)
        {
            CallNo = 11;
            ActiveTapIcon();
        }
        else if (MenuView_bool)
        {
            CallNo = 12;
            ActiveTapIcon();
        }
        else if (Acc_bool)
        {
            CallNo = 13;
            ActiveTapIcon();
        }
    }

    public void CallSeccess()
    {
        // Delayed 0.1 seconds through the name string of Callsuccess_1.
        Invoke("Callsuccess_1", 0.1f);
    }
    public void Callsuccess_1()
    {
        // Turning the object off and then on makes its enable-time behaviour run again, even if it
        // was already active.
        Succ_Sound.SetActive(false);
        Succ_Sound.SetActive(true);
        // Success is hidden while its three tweens and the texture's alpha tween are rewound, then
        // shown and played forward. The effect therefore replays from the start even if an earlier
        // one is still running.
        Success.SetActive(false);
        Success.GetComponent<TweenScale>().ResetToBeginning();
        Success.GetComponent<TweenAlpha>().ResetToBeginning();
        Success.GetComponent<TweenRotation>().ResetToBeginning();
        SuccessTexture.GetComponent<TweenAlpha>().ResetToBeginning();
        Success.SetActive(true);
        Success.GetComponent<TweenScale>().PlayForward();
        Success.GetComponent<TweenAlpha>().PlayForward();
        Success.GetComponent<TweenRotation>().PlayForward();
        SuccessTexture.GetComponent<TweenAlpha>().PlayForward();
    }

    public void NextTutoCall()
    {
        // Waits two seconds; CallTuto then chooses from the flags as they are at that moment.
        Invoke("CallTuto", 2f);
    }

    /// <summary>
    /// Called by name from Management_41On after 0.2 seconds.
    /// </summary>
    void CallCenter_Manage_4()
    {
        ControlCenter_2.CenterOn(Management_4_Inc.transform);
    }
}
