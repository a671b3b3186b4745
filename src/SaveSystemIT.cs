using System;
using UnityEngine;

public class SaveSystemIT : MonoBehaviour
{
    public GameObject Click;

    public GameObject upgreadManager;

    public GameObject Tween_1_Cheer;
    public GameObject Tween_2_Cheer;

    public GameObject[] itemManager;

    public GameObject[] Girls;
    public GameObject skillObj_1;
    public GameObject skillObj_2;

    public Land_Manager1 Land;

    public GameObject Acc;

    public GameObject Tuto;

    public GameObject NewMessenger;

    private int[] Lv;
    private int[] Lv2;

    public string[,] Happines;

    public bool Saveable;

    private int itemlength;

    public int[] ItemCount;

    public string[] ClickValue;

    public int[] GirlCount;

    public int[] LandCount;

    public int[] accLv;

    public void SetArry()
    {
        // Eleven rows of one hundred columns: row 0 holds single values, row 1 economy and
        // happiness figures, and rows 2 to 10 hold one entry per item, land, accessory, character,
        // gacha card, facility or message. Any array longer than 100 overflows its row on save.
        this.Happines = new string[11, 100];
        // itemlength is a shared cursor reused by every loop in this class; each loop depends on
        // it being reset to zero first, so a missed reset makes the next loop start mid-array or
        // never end.
        this.itemlength = 0;
        while (this.itemlength != 100)
        {
            // Every slot starts as an empty string rather than null, so the whole grid serialises;
            // empty slots are not parseable on load.
            this.Happines[0, this.itemlength] = String.Empty;
            this.Happines[1, this.itemlength] = String.Empty;
            this.Happines[2, this.itemlength] = String.Empty;
            this.Happines[3, this.itemlength] = String.Empty;
            this.Happines[4, this.itemlength] = String.Empty;
            this.Happines[5, this.itemlength] = String.Empty;
            this.Happines[6, this.itemlength] = String.Empty;
            this.Happines[7, this.itemlength] = String.Empty;
            this.Happines[8, this.itemlength] = String.Empty;
            this.Happines[9, this.itemlength] = String.Empty;
            this.Happines[10, this.itemlength] = String.Empty;
            this.itemlength++;
        }
        this.itemlength = 0;
    }

    /// <summary>
    /// Writes the full game state into the grid and stores it under one tag. Column positions in
    /// row 0 and row 1 are the file format: Load reads the same indices, so moving or reusing one
    /// breaks older saves.
    /// </summary>
    public void SaveIT()
    {
        this.SetArry();
        this.itemlength = 0;
        Click component = this.Click.GetComponent<Click>();
        this.Happines[0, 1] = Convert.ToString(component.Gold);
        this.Happines[0, 2] = Convert.ToString(component.GoldPerClick);
        this.Happines[0, 3] = Convert.ToString(component.clickBuster);
        this.Happines[0, 4] = Convert.ToString(component.cheerPer);
        this.Happines[0, 5] = Convert.ToString(component.KingDom);
        UpgradeManager component2 = this.upgreadManager.GetComponent<UpgradeManager>();
        this.Happines[0, 6] = Convert.ToString(component2.count);
        this.Happines[0, 7] = Convert.ToString(component2.cost);
        this.Happines[0, 8] = Convert.ToString(component2.nextTicValue);
        this.Happines[0, 9] = Convert.ToString(component2.count_);
        // Row 2 holds one count per item manager, in inspector order; reordering itemManager
        // shifts counts onto other items in existing saves.
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager component3 = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            this.Happines[2, this.itemlength] = Convert.ToString(component3.count);
            this.itemlength++;
        }
        this.itemlength = 0;

        // 시설 활성화 상태 저장
        this.Click.GetComponent<ActiveCo>().CoActive();
        bool[] activeCoBoolSave = this.Click.GetComponent<ActiveCo>().activeCoBool;
        while (this.itemlength != activeCoBoolSave.Length)
        {
            this.Happines[7, this.itemlength] = Convert.ToString(activeCoBoolSave[this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;
        // Row 3 holds one LandInt per land button; ItemNo is called first, presumably to refresh
        // LandInt before it is read.
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 component4 = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            component4.ItemNo();
            this.Happines[3, this.itemlength] = Convert.ToString(component4.LandInt);
            this.itemlength++;
        }
        this.itemlength = 0;
        // Rows 5 and 8 share the character index: row 5 holds GirlLvMe and row 8 MyGirlInt for the
        // same entry.
        while (this.itemlength != this.Girls.Length)
        {
            UnitManager component5 = this.Girls[this.itemlength].GetComponent<UnitManager>();
            this.Happines[5, this.itemlength] = Convert.ToString(component5.GirlLvMe);
            this.Happines[8, this.itemlength] = Convert.ToString(component5.MyGirlInt);
            this.itemlength++;
        }
        this.itemlength = 0;
        GirlTalkManager component6 = this.Click.GetComponent<GirlTalkManager>();
        this.Happines[0, 10] = Convert.ToString(component6.GirlsNo);
        SkillButton component7 = this.skillObj_1.GetComponent<SkillButton>();
        this.Happines[0, 11] = Convert.ToString(component7.skillInt);
        SkillButton_GPS component8 = this.skillObj_2.GetComponent<SkillButton_GPS>();
        this.Happines[0, 12] = Convert.ToString(component8.skillInt);
        ZemControoller component9 = this.Click.GetComponent<ZemControoller>();
        this.Happines[0, 13] = Convert.ToString(component9.zem);
        GoldPerSec component10 = this.Click.GetComponent<GoldPerSec>();
        GirlValueCal component11 = this.Click.GetComponent<GirlValueCal>();
        AccManager component12 = this.Acc.GetComponent<AccManager>();
        this.Happines[0, 14] = Convert.ToString(component._Clicked);
        this.Happines[0, 15] = Convert.ToString(component._Evented);
        this.Happines[0, 16] = Convert.ToString(component._Cheered);
        this.Happines[0, 17] = Convert.ToString(component._ppongInt);
        this.Happines[0, 18] = Convert.ToString(component10.totalTime);
        this.Happines[0, 19] = Convert.ToString(component11.MaxGirl);
        this.Happines[0, 20] = Convert.ToString(component9._AdView);
        this.Happines[0, 21] = Convert.ToString(this.Land.AbleLandsint);
        this.Happines[0, 22] = Convert.ToString(component10._timeInt);
        OptionSound component13 = this.Click.GetComponent<OptionSound>();
        this.Happines[0, 23] = Convert.ToString(component13.BgmSave);
        this.Happines[0, 24] = Convert.ToString(component13.SfxSave);
        this.Happines[0, 25] = Convert.ToString(component13.TutoSave);
        TuTotialManager component14 = this.Tuto.GetComponent<TuTotialManager>();
        // Columns 26 to 29 are never written and stay empty; Load never reads them.
        this.Happines[0, 30] = Convert.ToString(component14.ClickTap_bool);
        this.Happines[0, 31] = Convert.ToString(component14.BuidBuilding_Bool);
        this.Happines[0, 32] = Convert.ToString(component14.BuildingPower_Bool);
        this.Happines[0, 33] = Convert.ToString(component14.ppong_Bool);
        this.Happines[0, 34] = Convert.ToString(component14.Time_bool);
        this.Happines[0, 35] = Convert.ToString(component14.Land_bool);
        this.Happines[0, 36] = Convert.ToString(component14.Co_bool);
        this.Happines[0, 37] = Convert.ToString(component14.GaCha_bool);
        this.Happines[0, 38] = Convert.ToString(component14.Item_bool);
        this.Happines[0, 39] = Convert.ToString(component14.ItemInfo_bool);
        this.Happines[0, 40] = Convert.ToString(component14.Management_bool);
        this.Happines[0, 41] = Convert.ToString(component14.managementInDe_bool);
        this.Happines[0, 42] = Convert.ToString(component14.getSun_bool);
        this.Happines[0, 43] = Convert.ToString(component14.MenuView_bool);
        this.Happines[0, 44] = Convert.ToString(component14.Option_bool);
        this.Happines[0, 45] = Convert.ToString(component14.Acc_bool);
        this.Happines[0, 46] = Convert.ToString(component14.TutoAble);
        this.Happines[0, 47] = Convert.ToString(component14.SuperGacha);
        this.Happines[0, 48] = Convert.ToString(component14.ItemGacha);
        this.Happines[0, 49] = Convert.ToString(component14.LandAble);
        // Column 52 is written here, out of sequence, before columns 50 and 51; positions matter,
        // not write order.
        this.Happines[0, 52] = Convert.ToString(component14.GetSun_Complet);
        LocalSelecter component15 = this.Click.GetComponent<LocalSelecter>();
        this.Happines[0, 50] = Convert.ToString(component15.Local_Con);
        // Only the first messenger menu's MenuNo is stored, in column 51.
        MessengerMenu component16 = this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus[0].GetComponent<MessengerMenu>();
        this.Happines[0, 51] = Convert.ToString(component16.MenuNo);
        this.itemlength = 0;
        CheerManger_1 component18 = this.Tween_1_Cheer.GetComponent<CheerManger_1>();
        this.Happines[0, 53] = Convert.ToString(component18.count);
        this.Happines[0, 54] = Convert.ToString(component18.cost);
        this.Happines[0, 55] = Convert.ToString(component18.nextTicValue);
        // UpdateButton and PerChagedUpgrade_ run on each cheer manager after its values are
        // copied, so they do not change what is saved; column 56 is skipped.
        component18.UpdateButton();
        component18.PerChagedUpgrade_();
        CheerManger_2 component17 = this.Tween_2_Cheer.GetComponent<CheerManger_2>();
        this.Happines[0, 57] = Convert.ToString(component17.count);
        this.Happines[0, 58] = Convert.ToString(component17.cost);
        this.Happines[0, 59] = Convert.ToString(component17.nextTicValue);
        component17.PerChagedUpgrade_();
        component17.UpdateButton();
        this.Happines[0, 60] = Convert.ToString(this.Click.GetComponent<GoldPerSec>().Gavment);
        this.Happines[0, 61] = Convert.ToString(this.Click.GetComponent<Control_System>().loss);
        this.Happines[0, 62] = Convert.ToString(this.Click.GetComponent<Control_System>().Low_Happiness);
        this.Happines[0, 63] = Convert.ToString(this.Click.GetComponent<GoldPerSec>().Read_GVMessege);
        this.Happines[0, 64] = Convert.ToString(this.Click.GetComponent<Control_System>().Low_Defens);
        this.Happines[0, 65] = Convert.ToString(this.Click.GetComponent<Control_System>().Warning_call_Time_1);
        this.Happines[0, 66] = Convert.ToString(this.Click.GetComponent<Control_System>().Warning_call_Time_1_Loss);
        this.Happines[0, 67] = Convert.ToString(this.Click.GetComponent<Control_System>().Warning_call_Time_1_Defens);
        // Columns 68 and 71 both store Click.InviGold; Load assigns it twice, the later value from
        // 71 winning.
        this.Happines[0, 68] = Convert.ToString(component.InviGold);
        this.Happines[0, 69] = Convert.ToString(component14.TimeItem);
        this.Happines[0, 70] = Convert.ToString(component14.PPongInt);
        this.Happines[0, 71] = Convert.ToString(this.Click.GetComponent<Click>().InviGold);
        this.Happines[0, 72] = Convert.ToString(this.Click.GetComponent<Click>().Revive);
        this.Happines[0, 73] = Convert.ToString(this.Click.GetComponent<GoldPerSec>().Ending_Time);
        this.Happines[0, 74] = Convert.ToString(this.Click.GetComponent<Control_System>().End_Loss_1);
        this.Happines[0, 75] = Convert.ToString(this.Click.GetComponent<Control_System>().End_Defens_1);
        this.Happines[0, 76] = Convert.ToString(this.Click.GetComponent<Control_System>().End_Happiness_1);
        this.Happines[0, 77] = Convert.ToString(this.Click.GetComponent<Ending_Point_Cal>().Final_Bool_End);
        this.Happines[0, 78] = Convert.ToString(this.Click.GetComponent<Ending_Point_Cal>().Total_End_Point);
        this.Happines[0, 79] = Convert.ToString(this.Click.GetComponent<Ending_Point_Cal>().Rank_Point);
        this.Happines[0, 80] = Convert.ToString(this.Click.GetComponent<Ending_Point_Cal>().Rank_Point_Best);
        this.Happines[0, 81] = Convert.ToString(this.Click.GetComponent<GoldPerSec>().Low_Ending_Time);
        // Row 4 holds accessory levels; Lv length must stay at or under 100.
        while (this.itemlength != component12.Lv.Length)
        {
            this.Happines[4, this.itemlength] = Convert.ToString(component12.Lv[this.itemlength]);
            this.itemlength++;
        }
        this.Happines[0, 82] = Convert.ToString(this.Click.GetComponent<Ending_Point_Cal>().True_Ending_for_AGB);
        Happiness component19 = this.Click.GetComponent<Happiness>();
        this.Happines[1, 0] = Convert.ToString(component19.population);
        this.Happines[1, 1] = Convert.ToString(component19.FinalGold);
        this.Happines[1, 2] = Convert.ToString(component19.OutGold);
        this.Happines[1, 3] = Convert.ToString(component19.FineGold);
        this.Happines[1, 4] = Convert.ToString(component19.Final_Fine_Gold);
        this.Happines[1, 5] = Convert.ToString(component19.lease_For_Money);
        this.Happines[1, 6] = Convert.ToString(component19.Level);
        this.Happines[1, 7] = Convert.ToString(component19.lease);
        this.Happines[1, 8] = Convert.ToString(component19.lease_fine);
        this.Happines[1, 9] = Convert.ToString(component19.decrepit);
        this.Happines[1, 10] = Convert.ToString(component19.decrepit_1);
        this.Happines[1, 11] = Convert.ToString(component19.lease_For_Money_for_Cal);
        this.Happines[1, 12] = Convert.ToString(component19.leaseIn_Cal);
        this.Happines[1, 13] = Convert.ToString(component19.leaseIn);
        this.Happines[1, 14] = Convert.ToString(component19.leaseVacant_);
        this.Happines[1, 15] = Convert.ToString(component19.leaseVacant);
        this.Happines[1, 16] = Convert.ToString(component19.leaseIn_);
        this.Happines[1, 17] = Convert.ToString(component19.lease_Money);
        this.Happines[1, 18] = Convert.ToString(component19.maintenance);
        this.Happines[1, 19] = Convert.ToString(component19.leaseTex);
        this.Happines[1, 20] = Convert.ToString(component19.lease_for_Le);
        this.Happines[1, 21] = Convert.ToString(component19.lease_For_Money_Fl);
        this.Happines[1, 22] = Convert.ToString(component19.leaseMoney_InDe_Much);
        this.Happines[1, 23] = Convert.ToString(component19.leaseMoney_InDe);
        this.Happines[1, 24] = Convert.ToString(component19.poor);
        this.Happines[1, 25] = Convert.ToString(component19.middle_class);
        this.Happines[1, 26] = Convert.ToString(component19.upper_class);
        this.Happines[1, 27] = Convert.ToString(component19.poor_int);
        this.Happines[1, 28] = Convert.ToString(component19.middle_class_int);
        this.Happines[1, 29] = Convert.ToString(component19.upper_class_int);
        this.Happines[1, 30] = Convert.ToString(component19.population_int);
        this.Happines[1, 31] = Convert.ToString(component19.total_Tex);
        this.Happines[1, 32] = Convert.ToString(component19.total_Work_tex);
        this.Happines[1, 33] = Convert.ToString(component19.poor_tex);
        this.Happines[1, 34] = Convert.ToString(component19.middle_class_tex);
        this.Happines[1, 35] = Convert.ToString(component19.upper_class_tex);
        this.Happines[1, 36] = Convert.ToString(component19.poor_employment);
        this.Happines[1, 37] = Convert.ToString(component19.middle_class_employment);
        this.Happines[1, 38] = Convert.ToString(component19.poor_tex_Per);
        this.Happines[1, 39] = Convert.ToString(component19.middle_class_tex_Per);
        this.Happines[1, 40] = Convert.ToString(component19.upper_class_tex_Per);
        this.Happines[1, 41] = Convert.ToString(component19.Low_tex);
        this.Happines[1, 42] = Convert.ToString(component19.middel_tex);
        this.Happines[1, 43] = Convert.ToString(component19.hi_tex);
        this.Happines[1, 44] = Convert.ToString(component19.industry_hitec_able);
        this.Happines[1, 45] = Convert.ToString(component19.industry_tertiary_able);
        this.Happines[1, 46] = Convert.ToString(component19.industry_able);
        this.Happines[1, 47] = Convert.ToString(component19.industry_able_per);
        this.Happines[1, 48] = Convert.ToString(component19.class_int);
        this.Happines[1, 49] = Convert.ToString(component19.happiness_value);
        this.Happines[1, 50] = Convert.ToString(component19.Happiness_int);
        this.Happines[1, 51] = Convert.ToString(component19.happiness);
        this.Happines[1, 52] = Convert.ToString(component19.nexthappines);
        this.Happines[1, 53] = Convert.ToString(component19.pro_happiness);
        this.Happines[1, 54] = Convert.ToString(component19.political_absolute_happiness);
        this.Happines[1, 55] = Convert.ToString(component19.political_constitutional_happiness);
        this.Happines[1, 56] = Convert.ToString(component19.democracy_president_happiness);
        this.Happines[1, 57] = Convert.ToString(component19.democracy_cabinet_happiness);
        this.Happines[1, 58] = Convert.ToString(component19.defense_Money);
        this.Happines[1, 59] = Convert.ToString(component19.defense);
        this.Happines[1, 60] = Convert.ToString(component19.defense_volunteer);
        this.Happines[1, 61] = Convert.ToString(component19.defense_conscription);
        this.Happines[1, 62] = Convert.ToString(component19.government_sys);
        this.Happines[1, 63] = Convert.ToString(component19.government_sys_Money);
        this.Happines[1, 64] = Convert.ToString(component19.political_absolute);
        this.Happines[1, 65] = Convert.ToString(component19.political_constitutional);
        this.Happines[1, 66] = Convert.ToString(component19.democracy_president);
        this.Happines[1, 67] = Convert.ToString(component19.democracy_cabinet);
        this.Happines[1, 68] = Convert.ToString(component19.Ableresearch);
        this.Happines[1, 69] = Convert.ToString(component19.advanced_technology_MoneyPer);
        this.Happines[1, 70] = Convert.ToString(component19.advanced_technology);
        this.Happines[1, 71] = Convert.ToString(component19.total_advanced_technology);
        this.Happines[1, 72] = Convert.ToString(component19.welfare_int);
        this.Happines[1, 73] = Convert.ToString(component19.welfare_Bool);
        this.Happines[1, 74] = Convert.ToString(component19.totla_welfare);
        this.Happines[1, 75] = Convert.ToString(component19.next_infrastructure);
        this.Happines[1, 76] = Convert.ToString(component19.infrastructure);
        this.Happines[1, 77] = Convert.ToString(component19.next_hygiene);
        this.Happines[1, 78] = Convert.ToString(component19.hygiene);
        this.Happines[1, 79] = Convert.ToString(component19.next_fire_fighting);
        this.Happines[1, 80] = Convert.ToString(component19.fire_fighting);
        this.Happines[1, 81] = Convert.ToString(component19.next_peace);
        this.Happines[1, 82] = Convert.ToString(component19.peace);
        this.Happines[1, 83] = Convert.ToString(component19.next_medical);
        this.Happines[1, 84] = Convert.ToString(component19.medical);
        this.Happines[1, 85] = Convert.ToString(component19.next_educational);
        this.Happines[1, 86] = Convert.ToString(component19.educational);
        this.Happines[1, 87] = Convert.ToString(component19.next_entertainment);
        this.Happines[1, 88] = Convert.ToString(component19.entertainment);
        this.Happines[1, 89] = Convert.ToString(component19.next_luxury);
        this.Happines[1, 90] = Convert.ToString(component19.luxury);
        this.Happines[1, 91] = Convert.ToString(component19.industry_total);
        this.Happines[1, 92] = Convert.ToString(component19.industry_hitec);
        this.Happines[1, 93] = Convert.ToString(component19.industry_tertiary);
        this.Happines[1, 94] = Convert.ToString(component19.industry_total_tex);
        this.Happines[1, 95] = Convert.ToString(component19.industry_tex_Per);
        this.Happines[1, 96] = Convert.ToString(component19.industry_hitec_tex);
        this.Happines[1, 97] = Convert.ToString(component19.industry_tertiary_tex);
        this.Happines[1, 98] = Convert.ToString(component19.unemployment_rate);
        this.itemlength = 0;
        while (this.itemlength != this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus.Length)
        {
            MessengerMenu component20 = this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus[this.itemlength].GetComponent<MessengerMenu>();
            this.Happines[9, this.itemlength] = Convert.ToString(component20.News_Bool);
            this.itemlength++;
        }
        this.itemlength = 0;
        this.itemlength = 0;
        // Row 6 holds gachaItem_vol_2 and row 10 gachaItem_vol; the rows are not in field order,
        // so keep them paired with Load.
        this.Lv = this.Click.GetComponent<GachaSystem>().gachaItem_vol_2;
        while (this.itemlength != this.Lv.Length)
        {
            this.Happines[6, this.itemlength] = Convert.ToString(this.Lv[this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;
        this.itemlength = 0;
        this.Lv2 = this.Click.GetComponent<GachaSystem>().gachaItem_vol;
        while (this.itemlength != this.Lv2.Length)
        {
            this.Happines[10, this.itemlength] = Convert.ToString(this.Lv2[this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;
        // Whole grid goes to one tag in one file; Load reads the same tag.
        ES2.Save<String>(this.Happines, "IbSave.txt?tag=Happines1");
    }

    /// <summary>
    /// Restores state from the grid in a fixed order: upgrades before items, items before land,
    /// then land values before characters. Each field must parse with the type it was written as.
    /// </summary>
    public void Load()
    {
        // This allocation is discarded at once; the grid returned by the load call replaces it, so
        // its shape comes from the file (11 rows by 100 when written by SaveIT).
        this.Happines = new String[10, 100];
        // Every slot read below must hold a parseable string; SaveIT fills unused slots with empty
        // strings, and any Parse on an empty or missing slot throws and stops the load partway,
        // leaving earlier fields already applied.
        this.Happines = ES2.Load2DArray<String>("IbSave.txt?tag=Happines1");
        this.itemlength = 0;
        Click component = this.Click.GetComponent<Click>();
        component.Gold = Int64.Parse(this.Happines[0, 1]);
        component.GoldPerClick = Int64.Parse(this.Happines[0, 2]);
        component.clickBuster = Int64.Parse(this.Happines[0, 3]);
        component.cheerPer = Int64.Parse(this.Happines[0, 4]);
        component.KingDom = Boolean.Parse(this.Happines[0, 5]);
        UpgradeManager component2 = this.upgreadManager.GetComponent<UpgradeManager>();
        component2.count = Int32.Parse(this.Happines[0, 6]);
        component2.cost = Int64.Parse(this.Happines[0, 7]);
        component2.nextTicValue = Int64.Parse(this.Happines[0, 8]);
        component2.count_ = Int32.Parse(this.Happines[0, 9]);
        // StartValue and StartActiveBuilding run after the four upgrade values are set so they
        // work from loaded counts.
        component2.StartValue();
        component2.StartActiveBuilding();
        // tick is zeroed before items are rebuilt, so the per-second timer restarts from a clean
        // count after load.
        this.Click.GetComponent<GoldPerSec>().tick = 0L;
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager component3 = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            component3.count = Int32.Parse(this.Happines[2, this.itemlength]);
            component3.ItemNo();
            component3.GetComponent<ItemManager>().VoidClick();
            this.itemlength++;
        }
        this.itemlength = 0;
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 component4 = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            component4.LandInt = Int32.Parse(this.Happines[3, this.itemlength]);
            component4.LoadActive();
            this.itemlength++;
        }
        this.itemlength = 0;
        // Land values are recomputed once all land buttons have their LandInt.
        this.Click.GetComponent<GirlValueCal>().LandManager.Load_Land_Value();
        while (this.itemlength != this.Girls.Length)
        {
            UnitManager component5 = this.Girls[this.itemlength].GetComponent<UnitManager>();
            component5.GirlLvMe = Int32.Parse(this.Happines[5, this.itemlength]);
            component5.MyGirlInt = Int32.Parse(this.Happines[8, this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;
        GirlTalkManager component6 = this.Click.GetComponent<GirlTalkManager>();
        component6.GirlsNo = Int32.Parse(this.Happines[0, 10]);
        SkillButton component7 = this.skillObj_1.GetComponent<SkillButton>();
        component7.skillInt = Int32.Parse(this.Happines[0, 11]);
        // Skill labels are written straight from the loaded value, since nothing else here
        // refreshes them.
        component7.GetComponentInChildren<UILabel>().text = component7.skillInt + string.Empty;
        SkillButton_GPS component8 = this.skillObj_2.GetComponent<SkillButton_GPS>();
        component8.skillInt = Int32.Parse(this.Happines[0, 12]);
        component8.GetComponentInChildren<UILabel>().text = component8.skillInt + string.Empty;
        ZemControoller component9 = this.Click.GetComponent<ZemControoller>();
        component9.zem = UInt64.Parse(this.Happines[0, 13]);
        // Facilities are disabled here before the rest of the load; flags from row 7 reactivate
        // them near the end.
        this.CollCo();
        GoldPerSec component10 = this.Click.GetComponent<GoldPerSec>();
        GirlValueCal component11 = this.Click.GetComponent<GirlValueCal>();
        AccManager component12 = this.Acc.GetComponent<AccManager>();
        component._Clicked = Int64.Parse(this.Happines[0, 14]);
        component._Evented = Int64.Parse(this.Happines[0, 15]);
        component._Cheered = Int64.Parse(this.Happines[0, 16]);
        component._ppongInt = Int64.Parse(this.Happines[0, 17]);
        component10.totalTime = Int64.Parse(this.Happines[0, 18]);
        component11.MaxGirl = Int64.Parse(this.Happines[0, 19]);
        component9._AdView = Int64.Parse(this.Happines[0, 20]);
        this.Land.AbleLandsint = Int32.Parse(this.Happines[0, 21]);
        component10._timeInt = Int64.Parse(this.Happines[0, 22]);
        OptionSound component13 = this.Click.GetComponent<OptionSound>();
        component13.BgmSave = Boolean.Parse(this.Happines[0, 23]);
        component13.SfxSave = Boolean.Parse(this.Happines[0, 24]);
        component13.TutoSave = Boolean.Parse(this.Happines[0, 25]);
        // LoadOption applies the three sound and tutorial flags just set.
        component13.LoadOption();
        TuTotialManager component14 = this.Tuto.GetComponent<TuTotialManager>();
        component14.ClickTap_bool = Boolean.Parse(this.Happines[0, 30]);
        component14.BuidBuilding_Bool = Boolean.Parse(this.Happines[0, 31]);
        component14.BuildingPower_Bool = Boolean.Parse(this.Happines[0, 32]);
        component14.ppong_Bool = Boolean.Parse(this.Happines[0, 33]);
        component14.Time_bool = Boolean.Parse(this.Happines[0, 34]);
        component14.Land_bool = Boolean.Parse(this.Happines[0, 35]);
        component14.Co_bool = Boolean.Parse(this.Happines[0, 36]);
        component14.GaCha_bool = Boolean.Parse(this.Happines[0, 37]);
        component14.Item_bool = Boolean.Parse(this.Happines[0, 38]);
        component14.ItemInfo_bool = Boolean.Parse(this.Happines[0, 39]);
        component14.Management_bool = Boolean.Parse(this.Happines[0, 40]);
        component14.managementInDe_bool = Boolean.Parse(this.Happines[0, 41]);
        component14.getSun_bool = Boolean.Parse(this.Happines[0, 42]);
        component14.MenuView_bool = Boolean.Parse(this.Happines[0, 43]);
        component14.Option_bool = Boolean.Parse(this.Happines[0, 44]);
        component14.Acc_bool = Boolean.Parse(this.Happines[0, 45]);
        component14.TutoAble = Boolean.Parse(this.Happines[0, 46]);
        component14.SuperGacha = int.Parse(this.Happines[0, 47]);
        component14.ItemGacha = int.Parse(this.Happines[0, 48]);
        component14.LandAble = int.Parse(this.Happines[0, 49]);
        component14.GetSun_Complet = Boolean.Parse(this.Happines[0, 52]);
        LocalSelecter component15 = this.Click.GetComponent<LocalSelecter>();
        component15.Local_Con = Int32.Parse(this.Happines[0, 50]);
        // LocalSelec applies the loaded language choice.
        this.Click.GetComponent<LocalSelecter>().LocalSelec();
        CheerManger_1 component18 = this.Tween_1_Cheer.GetComponent<CheerManger_1>();
        component18.count = int.Parse(this.Happines[0, 53]);
        // The first cheer manager parses cost and nextTicValue as ulong and the second as Int64; a
        // negative value saved from the first fails to parse.
        component18.cost = ulong.Parse(this.Happines[0, 54]);
        component18.nextTicValue = ulong.Parse(this.Happines[0, 55]);
        component18.UpdateButton();
        CheerManger_2 component17 = this.Tween_2_Cheer.GetComponent<CheerManger_2>();
        component17.count = Int32.Parse(this.Happines[0, 57]);
        component17.cost = Int64.Parse(this.Happines[0, 58]);
        component17.nextTicValue = Int64.Parse(this.Happines[0, 59]);
        component17.UpdateButton();
        this.Click.GetComponent<GoldPerSec>().Gavment = Boolean.Parse(this.Happines[0, 60]);
        // Single.Parse and Int64.Parse use the current culture, the same one Convert.ToString used
        // on save; a device locale change between save and load can make decimal values fail.
        this.Click.GetComponent<Control_System>().loss = Single.Parse(this.Happines[0, 61]);
        this.Click.GetComponent<Control_System>().Low_Happiness = Single.Parse(this.Happines[0, 62]);
        this.Click.GetComponent<GoldPerSec>().Read_GVMessege = Boolean.Parse(this.Happines[0, 63]);
        this.Click.GetComponent<Control_System>().Low_Defens = Single.Parse(this.Happines[0, 64]);
        this.Click.GetComponent<Control_System>().Warning_call_Time_1 = Int32.Parse(this.Happines[0, 65]);
        this.Click.GetComponent<Control_System>().Warning_call_Time_1_Loss = Int32.Parse(this.Happines[0, 66]);
        this.Click.GetComponent<Control_System>().Warning_call_Time_1_Defens = Int32.Parse(this.Happines[0, 67]);
        this.itemlength = 0;
        component.InviGold = Int64.Parse(this.Happines[0, 68]);
        component14.TimeItem = Int32.Parse(this.Happines[0, 69]);
        component14.PPongInt = Int32.Parse(this.Happines[0, 70]);
        this.Click.GetComponent<Click>().InviGold = Int64.Parse(this.Happines[0, 71]);
        this.Click.GetComponent<Click>().Revive = Int64.Parse(this.Happines[0, 72]);
        this.Click.GetComponent<GoldPerSec>().Ending_Time = Int64.Parse(this.Happines[0, 73]);
        this.Click.GetComponent<Control_System>().End_Loss_1 = Int64.Parse(this.Happines[0, 74]);
        this.Click.GetComponent<Control_System>().End_Defens_1 = Int64.Parse(this.Happines[0, 75]);
        this.Click.GetComponent<Control_System>().End_Happiness_1 = Int64.Parse(this.Happines[0, 76]);
        this.Click.GetComponent<Ending_Point_Cal>().Final_Bool_End = Boolean.Parse(this.Happines[0, 77]);
        this.Click.GetComponent<Ending_Point_Cal>().Total_End_Point = Int64.Parse(this.Happines[0, 78]);
        this.Click.GetComponent<Ending_Point_Cal>().Rank_Point = Int64.Parse(this.Happines[0, 79]);
        this.Click.GetComponent<Ending_Point_Cal>().Rank_Point_Best = Int64.Parse(this.Happines[0, 80]);
        this.Click.GetComponent<GoldPerSec>().Low_Ending_Time = Int64.Parse(this.Happines[0, 81]);
        this.Click.GetComponent<Ending_Point_Cal>().True_Ending_for_AGB = Int32.Parse(this.Happines[0, 82]);
        while (this.itemlength != component12.Lv.Length)
        {
            component12.Lv[this.itemlength] = Int32.Parse(this.Happines[4, this.itemlength]);
            this.itemlength++;
        }
        Happiness component19 = this.Click.GetComponent<Happiness>();
        component19.population = Int64.Parse(this.Happines[1, 0]);
        component19.FinalGold = Int64.Parse(this.Happines[1, 1]);
        component19.OutGold = Int64.Parse(this.Happines[1, 2]);
        component19.FineGold = Int64.Parse(this.Happines[1, 3]);
        component19.Final_Fine_Gold = Int64.Parse(this.Happines[1, 4]);
        component19.lease_For_Money = Single.Parse(this.Happines[1, 5]);
        component19.Level = Int64.Parse(this.Happines[1, 6]);
        component19.lease = Int64.Parse(this.Happines[1, 7]);
        component19.lease_fine = Int64.Parse(this.Happines[1, 8]);
        component19.decrepit = Int64.Parse(this.Happines[1, 9]);
        component19.decrepit_1 = Int64.Parse(this.Happines[1, 10]);
        component19.lease_For_Money_for_Cal = Single.Parse(this.Happines[1, 11]);
        component19.leaseIn_Cal = Int64.Parse(this.Happines[1, 12]);
        component19.leaseIn = Int64.Parse(this.Happines[1, 13]);
        component19.leaseVacant_ = Int64.Parse(this.Happines[1, 14]);
        component19.leaseVacant = Single.Parse(this.Happines[1, 15]);
        component19.leaseIn_ = Single.Parse(this.Happines[1, 16]);
        component19.lease_Money = Int64.Parse(this.Happines[1, 17]);
        component19.maintenance = Int64.Parse(this.Happines[1, 18]);
        component19.leaseTex = Int64.Parse(this.Happines[1, 19]);
        component19.lease_for_Le = Int64.Parse(this.Happines[1, 20]);
        component19.lease_For_Money_Fl = Int64.Parse(this.Happines[1, 21]);
        component19.leaseMoney_InDe_Much = Int64.Parse(this.Happines[1, 22]);
        component19.leaseMoney_InDe = Int64.Parse(this.Happines[1, 23]);
        component19.poor = Int64.Parse(this.Happines[1, 24]);
        component19.middle_class = Int64.Parse(this.Happines[1, 25]);
        component19.upper_class = Int64.Parse(this.Happines[1, 26]);
        component19.poor_int = Int64.Parse(this.Happines[1, 27]);
        component19.middle_class_int = Int64.Parse(this.Happines[1, 28]);
        component19.upper_class_int = Int64.Parse(this.Happines[1, 29]);
        component19.population_int = Int64.Parse(this.Happines[1, 30]);
        component19.total_Tex = Int64.Parse(this.Happines[1, 31]);
        component19.total_Work_tex = Int64.Parse(this.Happines[1, 32]);
        component19.poor_tex = Int64.Parse(this.Happines[1, 33]);
        component19.middle_class_tex = Int64.Parse(this.Happines[1, 34]);
        component19.upper_class_tex = Int64.Parse(this.Happines[1, 35]);
        component19.poor_employment = Int64.Parse(this.Happines[1, 36]);
        component19.middle_class_employment = Int64.Parse(this.Happines[1, 37]);
        component19.poor_tex_Per = Int64.Parse(this.Happines[1, 38]);
        component19.middle_class_tex_Per = Int64.Parse(this.Happines[1, 39]);
        component19.upper_class_tex_Per = Int64.Parse(this.Happines[1, 40]);
        component19.Low_tex = Int64.Parse(this.Happines[1, 41]);
        component19.middel_tex = Int64.Parse(this.Happines[1, 42]);
        component19.hi_tex = Int64.Parse(this.Happines[1, 43]);
        component19.industry_hitec_able = Int64.Parse(this.Happines[1, 44]);
        component19.industry_tertiary_able = Int64.Parse(this.Happines[1, 45]);
        component19.industry_able = Int64.Parse(this.Happines[1, 46]);
        component19.industry_able_per = Int64.Parse(this.Happines[1, 47]);
        component19.class_int = Int64.Parse(this.Happines[1, 48]);
        component19.happiness_value = Boolean.Parse(this.Happines[1, 49]);
        component19.Happiness_int = Int32.Parse(this.Happines[1, 50]);
        component19.happiness = Int64.Parse(this.Happines[1, 51]);
        component19.nexthappines = Int64.Parse(this.Happines[1, 52]);
        component19.pro_happiness = Int64.Parse(this.Happines[1, 53]);
        component19.political_absolute_happiness = Int64.Parse(this.Happines[1, 54]);
        component19.political_constitutional_happiness = Int64.Parse(this.Happines[1, 55]);
        component19.democracy_president_happiness = Int64.Parse(this.Happines[1, 56]);
        component19.democracy_cabinet_happiness = Int64.Parse(this.Happines[1, 57]);
        component19.defense_Money = Int64.Parse(this.Happines[1, 58]);
        component19.defense = Int64.Parse(this.Happines[1, 59]);
        component19.defense_volunteer = Int64.Parse(this.Happines[1, 60]);
        component19.defense_conscription = Int64.Parse(this.Happines[1, 61]);
        component19.government_sys = Int32.Parse(this.Happines[1, 62]);
        component19.government_sys_Money = Int64.Parse(this.Happines[1, 63]);
        component19.political_absolute = Int64.Parse(this.Happines[1, 64]);
        component19.political_constitutional = Int64.Parse(this.Happines[1, 65]);
        component19.democracy_president = Int64.Parse(this.Happines[1, 66]);
        component19.democracy_cabinet = Int64.Parse(this.Happines[1, 67]);
        component19.Ableresearch = Boolean.Parse(this.Happines[1, 68]);
        component19.advanced_technology_MoneyPer = Int64.Parse(this.Happines[1, 69]);
        component19.advanced_technology = Int64.Parse(this.Happines[1, 70]);
        component19.total_advanced_technology = Int64.Parse(this.Happines[1, 71]);
        component19.welfare_int = Int32.Parse(this.Happines[1, 72]);
        component19.welfare_Bool = Boolean.Parse(this.Happines[1, 73]);
        component19.totla_welfare = Int64.Parse(this.Happines[1, 74]);
        component19.next_infrastructure = Int64.Parse(this.Happines[1, 75]);
        component19.infrastructure = Int64.Parse(this.Happines[1, 76]);
        component19.next_hygiene = Int64.Parse(this.Happines[1, 77]);
        component19.hygiene = Int64.Parse(this.Happines[1, 78]);
        component19.next_fire_fighting = Int64.Parse(this.Happines[1, 79]);
        component19.fire_fighting = Int64.Parse(this.Happines[1, 80]);
        component19.next_peace = Int64.Parse(this.Happines[1, 81]);
        component19.peace = Int64.Parse(this.Happines[1, 82]);
        component19.next_medical = Int64.Parse(this.Happines[1, 83]);
        component19.medical = Int64.Parse(this.Happines[1, 84]);
        component19.next_educational = Int64.Parse(this.Happines[1, 85]);
        component19.educational = Int64.Parse(this.Happines[1, 86]);
        component19.next_entertainment = Int64.Parse(this.Happines[1, 87]);
        component19.entertainment = Int64.Parse(this.Happines[1, 88]);
        component19.next_luxury = Int64.Parse(this.Happines[1, 89]);
        component19.luxury = Int64.Parse(this.Happines[1, 90]);
        component19.industry_total = Int64.Parse(this.Happines[1, 91]);
        component19.industry_hitec = Int64.Parse(this.Happines[1, 92]);
        component19.industry_tertiary = Int64.Parse(this.Happines[1, 93]);
        component19.industry_total_tex = Int64.Parse(this.Happines[1, 94]);
        component19.industry_tex_Per = Int64.Parse(this.Happines[1, 95]);
        component19.industry_hitec_tex = Int64.Parse(this.Happines[1, 96]);
        component19.industry_tertiary_tex = Int64.Parse(this.Happines[1, 97]);
        component19.unemployment_rate = Int64.Parse(this.Happines[1, 98]);
        MessengerMenu component20 = this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus[0].GetComponent<MessengerMenu>();
        component20.MenuNo = Int32.Parse(this.Happines[0, 51]);
        this.itemlength = 0;
        while (this.itemlength != this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus.Length)
        {
            MessengerMenu component21 = this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus[this.itemlength].GetComponent<MessengerMenu>();
            component21.News_Bool = Boolean.Parse(this.Happines[9, this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;
        this.itemlength = 0;

        // Lv aliases the gacha array, so writing through it fills gachaItem_vol_2 in place; the
        // same holds for Lv2 below.
        this.Lv = this.Click.GetComponent<GachaSystem>().gachaItem_vol_2;
        while (this.itemlength != this.Lv.Length)
        {
            this.Lv[this.itemlength] = Int32.Parse(this.Happines[6, this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;

        // This loop runs to the length of activeCoBool, as SaveIT wrote row 7.
        bool[] activeCoBoolLoad = this.Click.GetComponent<ActiveCo>().activeCoBool;
        while (this.itemlength != activeCoBoolLoad.Length)
        {
            // Row 7 holds facility flags written as "True"/"False" by Convert.ToString, which
            // Boolean.Parse accepts in any letter case.
            activeCoBoolLoad[this.itemlength] = Boolean.Parse(this.Happines[7, this.itemlength]);
            this.itemlength++;
        }
        this.Click.GetComponent<ActiveCo>().LoadCoActive();
        this.itemlength = 0;

        this.itemlength = 0;
        this.Lv2 = this.Click.GetComponent<GachaSystem>().gachaItem_vol;
        while (this.itemlength != this.Lv2.Length)
        {
            this.Lv2[this.itemlength] = Int32.Parse(this.Happines[10, this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;
        // Card_Type and Update_Zam refresh derived gacha and currency state after all their fields
        // are restored.
        this.Click.GetComponent<GachaSystem>().Card_Type();
        this.Click.GetComponent<ZemControoller>().Update_Zam();
        // Land state and facility activation are applied a second time one second later in
        // CallCo_, after other components have had frames to run; removing this delay leaves that
        // reapply out.
        Invoke("CallCo_", 1f);
    }

    /// <summary>
    /// Reapplies facility flags and land values from the already loaded grid, then clears the
    /// messenger "new" marks. It depends on Load having set Happines first; called alone before a
    /// load it reads a null grid.
    /// </summary>
    public void CallCo_()
    {
        this.Click.GetComponent<ActiveCo>().LoadCoActive();
        this.itemlength = 0;
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 component = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            component.LandInt = Int32.Parse(this.Happines[3, this.itemlength]);
            component.LoadActive();
            this.itemlength++;
        }
        this.Click.GetComponent<GirlValueCal>().LandManager.Load_Land_Value();
        this.itemlength = 0;
        this.NewMessenger.GetComponent<CallMessenger>().Newfalse();
    }

    /// <summary>
    /// Turns off facilities through CoList1 before load reapplies their flags.
    /// </summary>
    public void CollCo()
    {
        this.Click.GetComponent<CoList1>().DisAbleCo();
    }

    /// <summary>
    /// Clears every land button and sets every item count to zero, then recalculates values.
    /// LandCount must be at least as long as landButton.
    /// </summary>
    public void ResetLand_()
    {
        this.itemlength = 0;
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 component = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            // LandCount is cleared alongside LandInt, keeping them in step.
            this.LandCount[this.itemlength] = 0;

            component.LandInt = 0;
            component.LoadActive();
            this.itemlength++;
        }

        this.Click.GetComponent<GirlValueCal>().LandManager.Load_Land_Value();
        this.itemlength = 0;
        this.itemlength = 0;
        // Timer reset before items rebuild, as in Load.
        this.Click.GetComponent<GoldPerSec>().tick = 0L;
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager component2 = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            component2.count = 0;
            component2.ItemNo();
            component2.GetComponent<ItemManager>().VoidClick();
            this.itemlength++;
        }
        this.itemlength = 0;
        // ValueCal runs last so it sees zeroed land and items.
        this.Click.GetComponent<GirlValueCal>().ValueCal();
    }

    /// <summary>
    /// Same as ResetLand_, except items whose gridItems object is active keep their count.
    /// </summary>
    public void ResetLand_For_Die()
    {
        this.itemlength = 0;
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 component = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            this.LandCount[this.itemlength] = 0;
            component.LandInt = 0;
            component.LoadActive();
            this.itemlength++;
        }
        this.Click.GetComponent<GirlValueCal>().LandManager.Load_Land_Value();
        this.itemlength = 0;
        this.itemlength = 0;
        this.Click.GetComponent<GoldPerSec>().tick = 0L;
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager component2 = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            // Only items with an inactive gridItems object lose their count.
            if (component2.gridItems.activeSelf == false)
            {
                component2.count = 0;
            }
            component2.ItemNo();
            component2.GetComponent<ItemManager>().VoidClick();
            this.itemlength++;
        }
        this.itemlength = 0;
        this.Click.GetComponent<GirlValueCal>().ValueCal();
    }

    /// <summary>
    /// Runs Load twice; the second pass sees state the first pass set up, for fields that depend on
    /// components updated in between.
    /// </summary>
    public void Reload()
    {
        this.Load();
        this.Load();
    }

    /// <summary>
    /// Sets the save flag, stores it under its own tag, then writes the full state.
    /// </summary>
    public void Savebool()
    {
        this.Saveable = true;
        ES2.Save<bool>(this.Saveable, "IbSave.txt?tag=Saveable");
        this.SaveIT();
    }

    /// <summary>
    /// Reads the flag alone; this throws if the tag was never saved.
    /// </summary>
    public void LoadSavebool()
    {
        this.Saveable = ES2.Load<bool>("IbSave.txt?tag=Saveable");
    }

    /// <summary>
    /// Refreshes characters, items, upgrades, cheer buttons and gacha display from current state,
    /// without reading the file.
    /// </summary>
    public void GirlCall()
    {
        this.itemlength = 0;
        while (this.itemlength != this.Girls.Length)
        {
            UnitManager component = this.Girls[this.itemlength].GetComponent<UnitManager>();
            component.GirlsNo();
            this.itemlength++;
        }
        this.itemlength = 0;
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager component2 = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            component2.ItemNo();
            component2.GetComponent<ItemManager>().VoidClick();
            this.itemlength++;
        }
        this.itemlength = 0;
        UpgradeManager component3 = this.upgreadManager.GetComponent<UpgradeManager>();
        component3.StartValue();
        component3.StartActiveBuilding();
        CheerManger_1 component4 = this.Tween_1_Cheer.GetComponent<CheerManger_1>();
        CheerManger_2 component5 = this.Tween_2_Cheer.GetComponent<CheerManger_2>();
        component4.UpdateButton();
        component5.UpdateButton();
        // When Gavment is true both control panels are hidden.
        if (this.Click.GetComponent<GoldPerSec>().Gavment)
        {
            this.Click.GetComponent<GoldPerSec>().Contorl_1.SetActive(false);
            this.Click.GetComponent<GoldPerSec>().Contorl_2.SetActive(false);
        }
        this.Click.GetComponent<GachaSystem>().No1CardCall();
        OptionSound component6 = this.Click.GetComponent<OptionSound>();
        this.Click.GetComponent<Ending_Point_Cal>().MaxGirlCal_ForMess();
        this.Click.GetComponent<GirlTalkManager>().MyActivGirl();
        // CallSlider_For_Save runs last, after upgrade values are refreshed above.
        component3.CallSlider_For_Save();
    }
}
