/*
 * Saves the game's state as a grid of strings through the ES2 library and puts it back onto the
 * scene's components. SaveIT starts from an empty 11-by-100 grid, turns fields read from Click's
 * components, the managers, tutorial, land, accessory and messenger objects into text, and writes
 * the grid under one tag. Load reads that grid back, parses each slot into the same field and
 * calls refresh methods in between. It then schedules CallCo_ one second later to apply facility
 * and land state again. Only the row and slot numbers connect each writer to its reader, so SaveIT
 * and Load must change together, and every loop shares the itemlength counter.
 */
using System;
using UnityEngine;

public class SaveSystemIT : MonoBehaviour
{
    /// <summary>
    /// Object that many components are fetched from with GetComponent, among them Click,
    /// GoldPerSec, Control_System, Happiness, GachaSystem, ActiveCo and Ending_Point_Cal; it must
    /// carry all of them or the lookups below return null.
    /// </summary>
    public GameObject Click;

    public GameObject upgreadManager;

    public GameObject Tween_1_Cheer;
    public GameObject Tween_2_Cheer;

    /// <summary>
    /// Each element must carry an ItemManager; an element's index is its slot in row 2, so
    /// reordering the array moves saved counts onto other items.
    /// </summary>
    public GameObject[] itemManager;

    /// <summary>
    /// Each element must carry a UnitManager; an element's index picks the same slot in row 5
    /// (level) and row 8 (MyGirlInt).
    /// </summary>
    public GameObject[] Girls;
    public GameObject skillObj_1;
    public GameObject skillObj_2;

    /// <summary>
    /// Its landButton array sets the length of row 3 and of every land loop here; AbleLandsint goes
    /// in row 0 slot 21.
    /// </summary>
    public Land_Manager1 Land;

    /// <summary>
    /// Must carry an AccManager whose Lv array fills row 4.
    /// </summary>
    public GameObject Acc;

    public GameObject Tuto;

    /// <summary>
    /// Must carry a CallMessenger; its MessengerMenus fill row 9, and the first menu's MenuNo fills
    /// row 0 slot 51.
    /// </summary>
    public GameObject NewMessenger;

    /// <summary>
    /// Hold the arrays read from GachaSystem while rows 6 and 10 are written or read; they have no
    /// other role in this class.
    /// </summary>
    private int[] Lv;
    private int[] Lv2;

    /// <summary>
    /// Save grid indexed [row, slot]. Row 0 holds single values and row 1 the Happiness component's
    /// fields. Rows 2 to 10 hold one slot per element: 2 item counts, 3 land values, 4 AccManager
    /// levels, 5 girl levels, 6 gachaItem_vol_2, 7 ActiveCo flags, 8 MyGirlInt, 9 News_Bool, 10
    /// gachaItem_vol. Each row has 100 slots, so a list longer than 100 makes the save loop throw
    /// IndexOutOfRangeException.
    /// </summary>
    public string[,] Happines;

    /// <summary>
    /// Set to true by Savebool and stored under its own tag, apart from the grid; LoadSavebool
    /// reads it back.
    /// </summary>
    public bool Saveable;

    /// <summary>
    /// A loop counter kept as a field and shared by every method, not a local. Each loop compares
    /// it with != against a length, so it must be 0 when a loop starts; a loop that began past the
    /// length would run off the end. Each method resets it to 0 before its first loop.
    /// </summary>
    private int itemlength;

    public int[] ItemCount;

    public string[] ClickValue;

    public int[] GirlCount;

    /// <summary>
    /// Both reset methods zero one entry per land button, so this array needs at least
    /// landButton.Length entries.
    /// </summary>
    public int[] LandCount;

    public int[] accLv;

    /// <summary>
    /// Allocates a new grid and fills all 1,100 cells with empty strings, so any slot SaveIT
    /// doesn't write is stored as an empty string rather than null. The previous grid, including
    /// one Load filled, is dropped, so a pending CallCo_ then reads the newly saved row 3.
    /// </summary>
    public void SetArry()
    {
        this.Happines = new string[11, 100];
        this.itemlength = 0;
        // Walks the 100 columns once, clearing all 11 rows of a column on each pass.
        while (this.itemlength != 100)
        {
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
        // Leaves the shared counter at 0 for the caller's first loop.
        this.itemlength = 0;
    }

    /// <summary>
    /// Builds the whole grid in memory and writes it with a single ES2 call at the end, so nothing
    /// reaches storage if any lookup or conversion throws first. Some components are refreshed just
    /// before they are read (CoActive, each land's ItemNo). The cheer managers run their update
    /// methods only after their values are stored.
    /// </summary>
    public void SaveIT()
    {
        // Because the grid starts out empty, slots not written below stay empty strings: row 0
        // slots 0, 26 to 29, 56 and 83 to 99, and row 1 slot 99.
        this.SetArry();
        this.itemlength = 0;
        Click click = this.Click.GetComponent<Click>();
        // Slots 1 to 5 come from the Click component; Load parses slots 1 to 4 as Int64 and slot 5
        // as Boolean, so these fields need types whose text those parsers accept.
        this.Happines[0, 1] = Convert.ToString(click.Gold);
        this.Happines[0, 2] = Convert.ToString(click.GoldPerClick);
        this.Happines[0, 3] = Convert.ToString(click.clickBuster);
        this.Happines[0, 4] = Convert.ToString(click.cheerPer);
        this.Happines[0, 5] = Convert.ToString(click.KingDom);
        UpgradeManager upgrade = this.upgreadManager.GetComponent<UpgradeManager>();
        // Slots 6 to 9 hold UpgradeManager's four counters; Load sets all four before it calls
        // StartValue and StartActiveBuilding.
        this.Happines[0, 6] = Convert.ToString(upgrade.count);
        this.Happines[0, 7] = Convert.ToString(upgrade.cost);
        this.Happines[0, 8] = Convert.ToString(upgrade.nextTicValue);
        this.Happines[0, 9] = Convert.ToString(upgrade.count_);
        // One row 2 slot per item manager, in array order; Load reads them back by the same index.
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager item = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            this.Happines[2, this.itemlength] = Convert.ToString(item.count);
            this.itemlength++;
        }
        this.itemlength = 0;

        // 시설 활성화 상태 저장
        this.Click.GetComponent<ActiveCo>().CoActive();
        // CoActive runs before activeCoBool is read, so the saved flags are whatever CoActive
        // leaves in the array.
        bool[] activeCoBoolSave = this.Click.GetComponent<ActiveCo>().activeCoBool;
        while (this.itemlength != activeCoBoolSave.Length)
        {
            // A bool becomes "True" or "False", which Boolean.Parse accepts in Load.
            this.Happines[7, this.itemlength] = Convert.ToString(activeCoBoolSave[this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 landManager = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            // ItemNo runs on each land before LandInt is read, so any change it makes to LandInt
            // is what gets saved.
            landManager.ItemNo();
            this.Happines[3, this.itemlength] = Convert.ToString(landManager.LandInt);
            this.itemlength++;
        }
        this.itemlength = 0;
        // Each girl fills one slot in two rows: her level in row 5 and MyGirlInt in row 8.
        while (this.itemlength != this.Girls.Length)
        {
            UnitManager unit = this.Girls[this.itemlength].GetComponent<UnitManager>();
            this.Happines[5, this.itemlength] = Convert.ToString(unit.GirlLvMe);
            this.Happines[8, this.itemlength] = Convert.ToString(unit.MyGirlInt);
            this.itemlength++;
        }
        this.itemlength = 0;
        // Slot 10 holds GirlsNo, 11 and 12 the two skill buttons' skillInt, and 13 zem, which Load
        // parses as UInt64.
        this.Happines[0, 10] = Convert.ToString(this.Click.GetComponent<GirlTalkManager>().GirlsNo);
        this.Happines[0, 11] = Convert.ToString(this.skillObj_1.GetComponent<SkillButton>().skillInt);
        this.Happines[0, 12] = Convert.ToString(this.skillObj_2.GetComponent<SkillButton_GPS>().skillInt);
        ZemControoller zemController = this.Click.GetComponent<ZemControoller>();
        this.Happines[0, 13] = Convert.ToString(zemController.zem);
        GoldPerSec goldPerSec = this.Click.GetComponent<GoldPerSec>();
        GirlValueCal girlValueCal = this.Click.GetComponent<GirlValueCal>();
        AccManager accManager = this.Acc.GetComponent<AccManager>();
        // Slots 14 to 22 hold counters and timers taken from the Click, GoldPerSec, GirlValueCal,
        // ZemControoller and Land components.
        this.Happines[0, 14] = Convert.ToString(click._Clicked);
        this.Happines[0, 15] = Convert.ToString(click._Evented);
        this.Happines[0, 16] = Convert.ToString(click._Cheered);
        this.Happines[0, 17] = Convert.ToString(click._ppongInt);
        this.Happines[0, 18] = Convert.ToString(goldPerSec.totalTime);
        this.Happines[0, 19] = Convert.ToString(girlValueCal.MaxGirl);
        this.Happines[0, 20] = Convert.ToString(zemController._AdView);
        this.Happines[0, 21] = Convert.ToString(this.Land.AbleLandsint);
        this.Happines[0, 22] = Convert.ToString(goldPerSec._timeInt);
        OptionSound optionSound = this.Click.GetComponent<OptionSound>();
        // Sound options take slots 23 to 25; slots 26 to 29 are skipped, so the tutorial flags
        // start at 30.
        this.Happines[0, 23] = Convert.ToString(optionSound.BgmSave);
        this.Happines[0, 24] = Convert.ToString(optionSound.SfxSave);
        this.Happines[0, 25] = Convert.ToString(optionSound.TutoSave);
        TuTotialManager tutorial = this.Tuto.GetComponent<TuTotialManager>();
        this.Happines[0, 30] = Convert.ToString(tutorial.ClickTap_bool);
        this.Happines[0, 31] = Convert.ToString(tutorial.BuidBuilding_Bool);
        this.Happines[0, 32] = Convert.ToString(tutorial.BuildingPower_Bool);
        this.Happines[0, 33] = Convert.ToString(tutorial.ppong_Bool);
        this.Happines[0, 34] = Convert.ToString(tutorial.Time_bool);
        this.Happines[0, 35] = Convert.ToString(tutorial.Land_bool);
        this.Happines[0, 36] = Convert.ToString(tutorial.Co_bool);
        this.Happines[0, 37] = Convert.ToString(tutorial.GaCha_bool);
        // Slots 30 to 46 are Boolean tutorial flags, while 47 to 49 are ints; Load parses each
        // with the matching parser.
        this.Happines[0, 38] = Convert.ToString(tutorial.Item_bool);
        this.Happines[0, 39] = Convert.ToString(tutorial.ItemInfo_bool);
        this.Happines[0, 40] = Convert.ToString(tutorial.Management_bool);
        this.Happines[0, 41] = Convert.ToString(tutorial.managementInDe_bool);
        this.Happines[0, 42] = Convert.ToString(tutorial.getSun_bool);
        this.Happines[0, 43] = Convert.ToString(tutorial.MenuView_bool);
        this.Happines[0, 44] = Convert.ToString(tutorial.Option_bool);
        this.Happines[0, 45] = Convert.ToString(tutorial.Acc_bool);
        this.Happines[0, 46] = Convert.ToString(tutorial.TutoAble);
        this.Happines[0, 47] = Convert.ToString(tutorial.SuperGacha);
        this.Happines[0, 48] = Convert.ToString(tutorial.ItemGacha);
        this.Happines[0, 49] = Convert.ToString(tutorial.LandAble);
        // GetSun_Complet goes to slot 52 ahead of slots 50 and 51; only the slot number ties it to
        // Load, not the order of these lines.
        this.Happines[0, 52] = Convert.ToString(tutorial.GetSun_Complet);
        this.Happines[0, 50] = Convert.ToString(this.Click.GetComponent<LocalSelecter>().Local_Con);
        // Only the first messenger menu's MenuNo is saved; MessengerMenus needs at least one
        // element or indexing [0] throws.
        MessengerMenu firstMessengerMenu = this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus[0].GetComponent<MessengerMenu>();
        this.Happines[0, 51] = Convert.ToString(firstMessengerMenu.MenuNo);
        this.itemlength = 0;
        // Slots 53 to 55 and 57 to 59 hold the two cheer managers' count, cost and nextTicValue;
        // slot 56 stays empty.
        CheerManger_1 cheerManager1 = this.Tween_1_Cheer.GetComponent<CheerManger_1>();
        this.Happines[0, 53] = Convert.ToString(cheerManager1.count);
        this.Happines[0, 54] = Convert.ToString(cheerManager1.cost);
        this.Happines[0, 55] = Convert.ToString(cheerManager1.nextTicValue);
        // These calls come after the reads above, so they refresh the cheer state without changing
        // what was stored; manager 1 updates its button first, while manager 2 runs
        // PerChagedUpgrade_ first.
        cheerManager1.UpdateButton();
        cheerManager1.PerChagedUpgrade_();
        CheerManger_2 cheerManager2 = this.Tween_2_Cheer.GetComponent<CheerManger_2>();
        this.Happines[0, 57] = Convert.ToString(cheerManager2.count);
        this.Happines[0, 58] = Convert.ToString(cheerManager2.cost);
        this.Happines[0, 59] = Convert.ToString(cheerManager2.nextTicValue);
        cheerManager2.PerChagedUpgrade_();
        cheerManager2.UpdateButton();
        // GetComponent returns the first matching component, so these repeated lookups reach the
        // same components as the cached variables above.
        this.Happines[0, 60] = Convert.ToString(this.Click.GetComponent<GoldPerSec>().Gavment);
        this.Happines[0, 61] = Convert.ToString(this.Click.GetComponent<Control_System>().loss);
        this.Happines[0, 62] = Convert.ToString(this.Click.GetComponent<Control_System>().Low_Happiness);
        this.Happines[0, 63] = Convert.ToString(this.Click.GetComponent<GoldPerSec>().Read_GVMessege);
        this.Happines[0, 64] = Convert.ToString(this.Click.GetComponent<Control_System>().Low_Defens);
        this.Happines[0, 65] = Convert.ToString(this.Click.GetComponent<Control_System>().Warning_call_Time_1);
        this.Happines[0, 66] = Convert.ToString(this.Click.GetComponent<Control_System>().Warning_call_Time_1_Loss);
        this.Happines[0, 67] = Convert.ToString(this.Click.GetComponent<Control_System>().Warning_call_Time_1_Defens);
        // InviGold from the Click component is written to both slot 68 and slot 71; Load parses
        // both and assigns slot 71 last.
        this.Happines[0, 68] = Convert.ToString(click.InviGold);
        this.Happines[0, 69] = Convert.ToString(tutorial.TimeItem);
        this.Happines[0, 70] = Convert.ToString(tutorial.PPongInt);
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
        // Relies on itemlength still being 0 from the reset before the cheer managers, since no
        // loop runs in between; row 4 gets one slot per AccManager level.
        while (this.itemlength != accManager.Lv.Length)
        {
            this.Happines[4, this.itemlength] = Convert.ToString(accManager.Lv[this.itemlength]);
            this.itemlength++;
        }
        this.Happines[0, 82] = Convert.ToString(this.Click.GetComponent<Ending_Point_Cal>().True_Ending_for_AGB);
        // Row 1 slots 0 to 98 mirror the Happiness component field by field; Load parses each slot
        // as Int64, Int32, Single or Boolean, so a field's type and its parser there must change
        // together.
        Happiness happiness = this.Click.GetComponent<Happiness>();
        this.Happines[1, 0] = Convert.ToString(happiness.population);
        this.Happines[1, 1] = Convert.ToString(happiness.FinalGold);
        this.Happines[1, 2] = Convert.ToString(happiness.OutGold);
        this.Happines[1, 3] = Convert.ToString(happiness.FineGold);
        this.Happines[1, 4] = Convert.ToString(happiness.Final_Fine_Gold);
        // Parsed back as Single; Convert.ToString and Single.Parse both use the current culture,
        // so the text reads back only while the decimal separator is the same at save and load.
        this.Happines[1, 5] = Convert.ToString(happiness.lease_For_Money);
        this.Happines[1, 6] = Convert.ToString(happiness.Level);
        this.Happines[1, 7] = Convert.ToString(happiness.lease);
        this.Happines[1, 8] = Convert.ToString(happiness.lease_fine);
        this.Happines[1, 9] = Convert.ToString(happiness.decrepit);
        this.Happines[1, 10] = Convert.ToString(happiness.decrepit_1);
        this.Happines[1, 11] = Convert.ToString(happiness.lease_For_Money_for_Cal);
        this.Happines[1, 12] = Convert.ToString(happiness.leaseIn_Cal);
        this.Happines[1, 13] = Convert.ToString(happiness.leaseIn);
        this.Happines[1, 14] = Convert.ToString(happiness.leaseVacant_);
        this.Happines[1, 15] = Convert.ToString(happiness.leaseVacant);
        this.Happines[1, 16] = Convert.ToString(happiness.leaseIn_);
        this.Happines[1, 17] = Convert.ToString(happiness.lease_Money);
        this.Happines[1, 18] = Convert.ToString(happiness.maintenance);
        this.Happines[1, 19] = Convert.ToString(happiness.leaseTex);
        this.Happines[1, 20] = Convert.ToString(happiness.lease_for_Le);
        this.Happines[1, 21] = Convert.ToString(happiness.lease_For_Money_Fl);
        this.Happines[1, 22] = Convert.ToString(happiness.leaseMoney_InDe_Much);
        this.Happines[1, 23] = Convert.ToString(happiness.leaseMoney_InDe);
        this.Happines[1, 24] = Convert.ToString(happiness.poor);
        this.Happines[1, 25] = Convert.ToString(happiness.middle_class);
        this.Happines[1, 26] = Convert.ToString(happiness.upper_class);
        this.Happines[1, 27] = Convert.ToString(happiness.poor_int);
        this.Happines[1, 28] = Convert.ToString(happiness.middle_class_int);
        this.Happines[1, 29] = Convert.ToString(happiness.upper_class_int);
        this.Happines[1, 30] = Convert.ToString(happiness.population_int);
        this.Happines[1, 31] = Convert.ToString(happiness.total_Tex);
        this.Happines[1, 32] = Convert.ToString(happiness.total_Work_tex);
        this.Happines[1, 33] = Convert.ToString(happiness.poor_tex);
        this.Happines[1, 34] = Convert.ToString(happiness.middle_class_tex);
        this.Happines[1, 35] = Convert.ToString(happiness.upper_class_tex);
        this.Happines[1, 36] = Convert.ToString(happiness.poor_employment);
        this.Happines[1, 37] = Convert.ToString(happiness.middle_class_employment);
        this.Happines[1, 38] = Convert.ToString(happiness.poor_tex_Per);
        this.Happines[1, 39] = Convert.ToString(happiness.middle_class_tex_Per);
        this.Happines[1, 40] = Convert.ToString(happiness.upper_class_tex_Per);
        this.Happines[1, 41] = Convert.ToString(happiness.Low_tex);
        this.Happines[1, 42] = Convert.ToString(happiness.middel_tex);
        this.Happines[1, 43] = Convert.ToString(happiness.hi_tex);
        this.Happines[1, 44] = Convert.ToString(happiness.industry_hitec_able);
        this.Happines[1, 45] = Convert.ToString(happiness.industry_tertiary_able);
        this.Happines[1, 46] = Convert.ToString(happiness.industry_able);
        this.Happines[1, 47] = Convert.ToString(happiness.industry_able_per);
        this.Happines[1, 48] = Convert.ToString(happiness.class_int);
        this.Happines[1, 49] = Convert.ToString(happiness.happiness_value);
        this.Happines[1, 50] = Convert.ToString(happiness.Happiness_int);
        this.Happines[1, 51] = Convert.ToString(happiness.happiness);
        this.Happines[1, 52] = Convert.ToString(happiness.nexthappines);
        this.Happines[1, 53] = Convert.ToString(happiness.pro_happiness);
        this.Happines[1, 54] = Convert.ToString(happiness.political_absolute_happiness);
        this.Happines[1, 55] = Convert.ToString(happiness.political_constitutional_happiness);
        this.Happines[1, 56] = Convert.ToString(happiness.democracy_president_happiness);
        this.Happines[1, 57] = Convert.ToString(happiness.democracy_cabinet_happiness);
        this.Happines[1, 58] = Convert.ToString(happiness.defense_Money);
        this.Happines[1, 59] = Convert.ToString(happiness.defense);
        this.Happines[1, 60] = Convert.ToString(happiness.defense_volunteer);
        this.Happines[1, 61] = Convert.ToString(happiness.defense_conscription);
        this.Happines[1, 62] = Convert.ToString(happiness.government_sys);
        this.Happines[1, 63] = Convert.ToString(happiness.government_sys_Money);
        this.Happines[1, 64] = Convert.ToString(happiness.political_absolute);
        this.Happines[1, 65] = Convert.ToString(happiness.political_constitutional);
        this.Happines[1, 66] = Convert.ToString(happiness.democracy_president);
        this.Happines[1, 67] = Convert.ToString(happiness.democracy_cabinet);
        this.Happines[1, 68] = Convert.ToString(happiness.Ableresearch);
        this.Happines[1, 69] = Convert.ToString(happiness.advanced_technology_MoneyPer);
        this.Happines[1, 70] = Convert.ToString(happiness.advanced_technology);
        this.Happines[1, 71] = Convert.ToString(happiness.total_advanced_technology);
        this.Happines[1, 72] = Convert.ToString(happiness.welfare_int);
        this.Happines[1, 73] = Convert.ToString(happiness.welfare_Bool);
        this.Happines[1, 74] = Convert.ToString(happiness.totla_welfare);
        this.Happines[1, 75] = Convert.ToString(happiness.next_infrastructure);
        this.Happines[1, 76] = Convert.ToString(happiness.infrastructure);
        this.Happines[1, 77] = Convert.ToString(happiness.next_hygiene);
        this.Happines[1, 78] = Convert.ToString(happiness.hygiene);
        this.Happines[1, 79] = Convert.ToString(happiness.next_fire_fighting);
        this.Happines[1, 80] = Convert.ToString(happiness.fire_fighting);
        this.Happines[1, 81] = Convert.ToString(happiness.next_peace);
        this.Happines[1, 82] = Convert.ToString(happiness.peace);
        this.Happines[1, 83] = Convert.ToString(happiness.next_medical);
        this.Happines[1, 84] = Convert.ToString(happiness.medical);
        this.Happines[1, 85] = Convert.ToString(happiness.next_educational);
        this.Happines[1, 86] = Convert.ToString(happiness.educational);
        this.Happines[1, 87] = Convert.ToString(happiness.next_entertainment);
        this.Happines[1, 88] = Convert.ToString(happiness.entertainment);
        this.Happines[1, 89] = Convert.ToString(happiness.next_luxury);
        this.Happines[1, 90] = Convert.ToString(happiness.luxury);
        this.Happines[1, 91] = Convert.ToString(happiness.industry_total);
        this.Happines[1, 92] = Convert.ToString(happiness.industry_hitec);
        this.Happines[1, 93] = Convert.ToString(happiness.industry_tertiary);
        this.Happines[1, 94] = Convert.ToString(happiness.industry_total_tex);
        this.Happines[1, 95] = Convert.ToString(happiness.industry_tex_Per);
        this.Happines[1, 96] = Convert.ToString(happiness.industry_hitec_tex);
        this.Happines[1, 97] = Convert.ToString(happiness.industry_tertiary_tex);
        this.Happines[1, 98] = Convert.ToString(happiness.unemployment_rate);
        this.itemlength = 0;
        // Row 9 stores News_Bool for each messenger menu, looking up CallMessenger again on every
        // pass.
        while (this.itemlength != this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus.Length)
        {
            MessengerMenu messengerMenu = this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus[this.itemlength].GetComponent<MessengerMenu>();
            this.Happines[9, this.itemlength] = Convert.ToString(messengerMenu.News_Bool);
            this.itemlength++;
        }
        this.itemlength = 0;
        this.itemlength = 0;
        // Row 6 takes gachaItem_vol_2 and row 10 takes gachaItem_vol; Load uses the same pairing.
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
        // Writes the whole grid under tag Happines1 in IbSave.txt with ES2, replacing whatever
        // that tag held before.
        ES2.Save<String>(this.Happines, "IbSave.txt?tag=Happines1");
    }

    /// <summary>
    /// Restores the grid in an order that the refresh calls depend on. UpgradeManager counters come
    /// before StartValue, each list is filled before its follow-up call, then the Happiness row,
    /// then the facility flags before LoadCoActive, and last the gacha and zem refreshes. Any parse
    /// throws on an empty or malformed slot, which stops the method with earlier objects already
    /// changed and later ones untouched. It ends by scheduling CallCo_.
    /// </summary>
    public void Load()
    {
        this.Happines = new String[10, 100];
        // The loaded array replaces the grid entirely, so its shape is whatever was saved, 11 by
        // 100 when SaveIT wrote it.
        this.Happines = ES2.Load2DArray<String>("IbSave.txt?tag=Happines1");
        this.itemlength = 0;
        Click click = this.Click.GetComponent<Click>();
        click.Gold = Int64.Parse(this.Happines[0, 1]);
        click.GoldPerClick = Int64.Parse(this.Happines[0, 2]);
        click.clickBuster = Int64.Parse(this.Happines[0, 3]);
        click.cheerPer = Int64.Parse(this.Happines[0, 4]);
        click.KingDom = Boolean.Parse(this.Happines[0, 5]);
        UpgradeManager upgrade = this.upgreadManager.GetComponent<UpgradeManager>();
        upgrade.count = Int32.Parse(this.Happines[0, 6]);
        upgrade.cost = Int64.Parse(this.Happines[0, 7]);
        upgrade.nextTicValue = Int64.Parse(this.Happines[0, 8]);
        upgrade.count_ = Int32.Parse(this.Happines[0, 9]);
        // StartValue and StartActiveBuilding run after all four upgrade fields are set, so they
        // see the restored values.
        upgrade.StartValue();
        upgrade.StartActiveBuilding();
        // The GoldPerSec tick counter restarts at 0 on every load; it isn't stored in the grid.
        this.Click.GetComponent<GoldPerSec>().tick = 0L;
        // If itemManager now has more elements than when the grid was saved, the extra slots hold
        // empty strings and Int32.Parse throws FormatException; fewer elements just leave trailing
        // slots unread.
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager item = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            item.count = Int32.Parse(this.Happines[2, this.itemlength]);
            item.ItemNo();
            // ItemNo and VoidClick run on each item right after its own count is set, before the
            // next item is restored.
            item.VoidClick();
            this.itemlength++;
        }
        this.itemlength = 0;
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 landManager = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            landManager.LandInt = Int32.Parse(this.Happines[3, this.itemlength]);
            // LoadActive applies each restored LandInt; Load_Land_Value after the loop then runs
            // once, with every land set.
            landManager.LoadActive();
            this.itemlength++;
        }
        this.itemlength = 0;
        this.Click.GetComponent<GirlValueCal>().LandManager.Load_Land_Value();
        while (this.itemlength != this.Girls.Length)
        {
            UnitManager unit = this.Girls[this.itemlength].GetComponent<UnitManager>();
            unit.GirlLvMe = Int32.Parse(this.Happines[5, this.itemlength]);
            unit.MyGirlInt = Int32.Parse(this.Happines[8, this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;
        this.Click.GetComponent<GirlTalkManager>().GirlsNo = Int32.Parse(this.Happines[0, 10]);
        SkillButton skillButton = this.skillObj_1.GetComponent<SkillButton>();
        skillButton.skillInt = Int32.Parse(this.Happines[0, 11]);
        // The restored value is shown on the first UILabel found on the skill object or its
        // children; appending string.Empty turns the int into text.
        skillButton.GetComponentInChildren<UILabel>().text = skillButton.skillInt + string.Empty;
        SkillButton_GPS skillButtonGps = this.skillObj_2.GetComponent<SkillButton_GPS>();
        skillButtonGps.skillInt = Int32.Parse(this.Happines[0, 12]);
        skillButtonGps.GetComponentInChildren<UILabel>().text = skillButtonGps.skillInt + string.Empty;
        ZemControoller zemController = this.Click.GetComponent<ZemControoller>();
        // zem is unsigned, so a negative number in slot 13 makes UInt64.Parse throw
        // OverflowException.
        zemController.zem = UInt64.Parse(this.Happines[0, 13]);
        // DisAbleCo runs here, well before ActiveCo's flags are restored near the end and applied
        // by LoadCoActive.
        this.CollCo();
        GoldPerSec goldPerSec = this.Click.GetComponent<GoldPerSec>();
        GirlValueCal girlValueCal = this.Click.GetComponent<GirlValueCal>();
        AccManager accManager = this.Acc.GetComponent<AccManager>();
        click._Clicked = Int64.Parse(this.Happines[0, 14]);
        click._Evented = Int64.Parse(this.Happines[0, 15]);
        click._Cheered = Int64.Parse(this.Happines[0, 16]);
        click._ppongInt = Int64.Parse(this.Happines[0, 17]);
        goldPerSec.totalTime = Int64.Parse(this.Happines[0, 18]);
        girlValueCal.MaxGirl = Int64.Parse(this.Happines[0, 19]);
        zemController._AdView = Int64.Parse(this.Happines[0, 20]);
        this.Land.AbleLandsint = Int32.Parse(this.Happines[0, 21]);
        goldPerSec._timeInt = Int64.Parse(this.Happines[0, 22]);
        OptionSound optionSound = this.Click.GetComponent<OptionSound>();
        optionSound.BgmSave = Boolean.Parse(this.Happines[0, 23]);
        optionSound.SfxSave = Boolean.Parse(this.Happines[0, 24]);
        optionSound.TutoSave = Boolean.Parse(this.Happines[0, 25]);
        // LoadOption runs only after all three sound flags are set.
        optionSound.LoadOption();
        TuTotialManager tutorial = this.Tuto.GetComponent<TuTotialManager>();
        tutorial.ClickTap_bool = Boolean.Parse(this.Happines[0, 30]);
        tutorial.BuidBuilding_Bool = Boolean.Parse(this.Happines[0, 31]);
        tutorial.BuildingPower_Bool = Boolean.Parse(this.Happines[0, 32]);
        tutorial.ppong_Bool = Boolean.Parse(this.Happines[0, 33]);
        tutorial.Time_bool = Boolean.Parse(this.Happines[0, 34]);
        tutorial.Land_bool = Boolean.Parse(this.Happines[0, 35]);
        tutorial.Co_bool = Boolean.Parse(this.Happines[0, 36]);
        tutorial.GaCha_bool = Boolean.Parse(this.Happines[0, 37]);
        tutorial.Item_bool = Boolean.Parse(this.Happines[0, 38]);
        tutorial.ItemInfo_bool = Boolean.Parse(this.Happines[0, 39]);
        tutorial.Management_bool = Boolean.Parse(this.Happines[0, 40]);
        tutorial.managementInDe_bool = Boolean.Parse(this.Happines[0, 41]);
        tutorial.getSun_bool = Boolean.Parse(this.Happines[0, 42]);
        tutorial.MenuView_bool = Boolean.Parse(this.Happines[0, 43]);
        tutorial.Option_bool = Boolean.Parse(this.Happines[0, 44]);
        tutorial.Acc_bool = Boolean.Parse(this.Happines[0, 45]);
        tutorial.TutoAble = Boolean.Parse(this.Happines[0, 46]);
        tutorial.SuperGacha = int.Parse(this.Happines[0, 47]);
        tutorial.ItemGacha = int.Parse(this.Happines[0, 48]);
        tutorial.LandAble = int.Parse(this.Happines[0, 49]);
        tutorial.GetSun_Complet = Boolean.Parse(this.Happines[0, 52]);
        this.Click.GetComponent<LocalSelecter>().Local_Con = Int32.Parse(this.Happines[0, 50]);
        // LocalSelec runs right after Local_Con is restored from slot 50.
        this.Click.GetComponent<LocalSelecter>().LocalSelec();
        CheerManger_1 cheerManager1 = this.Tween_1_Cheer.GetComponent<CheerManger_1>();
        cheerManager1.count = int.Parse(this.Happines[0, 53]);
        // Manager 1 parses cost and nextTicValue as ulong while manager 2 uses Int64; keep each
        // parser in step with that field's type.
        cheerManager1.cost = ulong.Parse(this.Happines[0, 54]);
        cheerManager1.nextTicValue = ulong.Parse(this.Happines[0, 55]);
        cheerManager1.UpdateButton();
        CheerManger_2 cheerManager2 = this.Tween_2_Cheer.GetComponent<CheerManger_2>();
        cheerManager2.count = Int32.Parse(this.Happines[0, 57]);
        cheerManager2.cost = Int64.Parse(this.Happines[0, 58]);
        cheerManager2.nextTicValue = Int64.Parse(this.Happines[0, 59]);
        cheerManager2.UpdateButton();
        this.Click.GetComponent<GoldPerSec>().Gavment = Boolean.Parse(this.Happines[0, 60]);
        this.Click.GetComponent<Control_System>().loss = Single.Parse(this.Happines[0, 61]);
        this.Click.GetComponent<Control_System>().Low_Happiness = Single.Parse(this.Happines[0, 62]);
        this.Click.GetComponent<GoldPerSec>().Read_GVMessege = Boolean.Parse(this.Happines[0, 63]);
        this.Click.GetComponent<Control_System>().Low_Defens = Single.Parse(this.Happines[0, 64]);
        this.Click.GetComponent<Control_System>().Warning_call_Time_1 = Int32.Parse(this.Happines[0, 65]);
        this.Click.GetComponent<Control_System>().Warning_call_Time_1_Loss = Int32.Parse(this.Happines[0, 66]);
        this.Click.GetComponent<Control_System>().Warning_call_Time_1_Defens = Int32.Parse(this.Happines[0, 67]);
        // Reset here because the AccManager loop below starts from it and nothing in between uses
        // the counter.
        this.itemlength = 0;
        click.InviGold = Int64.Parse(this.Happines[0, 68]);
        tutorial.TimeItem = Int32.Parse(this.Happines[0, 69]);
        tutorial.PPongInt = Int32.Parse(this.Happines[0, 70]);
        // Replaces the InviGold just set from slot 68 with slot 71; SaveIT wrote both from the
        // same field.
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
        // Row 4 is written back into AccManager.Lv element by element, over the array's current
        // length.
        while (this.itemlength != accManager.Lv.Length)
        {
            accManager.Lv[this.itemlength] = Int32.Parse(this.Happines[4, this.itemlength]);
            this.itemlength++;
        }
        // Each slot's parser must match the field SaveIT read: for example slot 49 is Boolean,
        // slot 50 is Int32 and slot 51 is Int64.
        Happiness happiness = this.Click.GetComponent<Happiness>();
        happiness.population = Int64.Parse(this.Happines[1, 0]);
        happiness.FinalGold = Int64.Parse(this.Happines[1, 1]);
        happiness.OutGold = Int64.Parse(this.Happines[1, 2]);
        happiness.FineGold = Int64.Parse(this.Happines[1, 3]);
        happiness.Final_Fine_Gold = Int64.Parse(this.Happines[1, 4]);
        happiness.lease_For_Money = Single.Parse(this.Happines[1, 5]);
        happiness.Level = Int64.Parse(this.Happines[1, 6]);
        happiness.lease = Int64.Parse(this.Happines[1, 7]);
        happiness.lease_fine = Int64.Parse(this.Happines[1, 8]);
        happiness.decrepit = Int64.Parse(this.Happines[1, 9]);
        happiness.decrepit_1 = Int64.Parse(this.Happines[1, 10]);
        happiness.lease_For_Money_for_Cal = Single.Parse(this.Happines[1, 11]);
        happiness.leaseIn_Cal = Int64.Parse(this.Happines[1, 12]);
        happiness.leaseIn = Int64.Parse(this.Happines[1, 13]);
        happiness.leaseVacant_ = Int64.Parse(this.Happines[1, 14]);
        happiness.leaseVacant = Single.Parse(this.Happines[1, 15]);
        happiness.leaseIn_ = Single.Parse(this.Happines[1, 16]);
        happiness.lease_Money = Int64.Parse(this.Happines[1, 17]);
        happiness.maintenance = Int64.Parse(this.Happines[1, 18]);
        happiness.leaseTex = Int64.Parse(this.Happines[1, 19]);
        happiness.lease_for_Le = Int64.Parse(this.Happines[1, 20]);
        happiness.lease_For_Money_Fl = Int64.Parse(this.Happines[1, 21]);
        happiness.leaseMoney_InDe_Much = Int64.Parse(this.Happines[1, 22]);
        happiness.leaseMoney_InDe = Int64.Parse(this.Happines[1, 23]);
        happiness.poor = Int64.Parse(this.Happines[1, 24]);
        happiness.middle_class = Int64.Parse(this.Happines[1, 25]);
        happiness.upper_class = Int64.Parse(this.Happines[1, 26]);
        happiness.poor_int = Int64.Parse(this.Happines[1, 27]);
        happiness.middle_class_int = Int64.Parse(this.Happines[1, 28]);
        happiness.upper_class_int = Int64.Parse(this.Happines[1, 29]);
        happiness.population_int = Int64.Parse(this.Happines[1, 30]);
        happiness.total_Tex = Int64.Parse(this.Happines[1, 31]);
        happiness.total_Work_tex = Int64.Parse(this.Happines[1, 32]);
        happiness.poor_tex = Int64.Parse(this.Happines[1, 33]);
        happiness.middle_class_tex = Int64.Parse(this.Happines[1, 34]);
        happiness.upper_class_tex = Int64.Parse(this.Happines[1, 35]);
        happiness.poor_employment = Int64.Parse(this.Happines[1, 36]);
        happiness.middle_class_employment = Int64.Parse(this.Happines[1, 37]);
        happiness.poor_tex_Per = Int64.Parse(this.Happines[1, 38]);
        happiness.middle_class_tex_Per = Int64.Parse(this.Happines[1, 39]);
        happiness.upper_class_tex_Per = Int64.Parse(this.Happines[1, 40]);
        happiness.Low_tex = Int64.Parse(this.Happines[1, 41]);
        happiness.middel_tex = Int64.Parse(this.Happines[1, 42]);
        happiness.hi_tex = Int64.Parse(this.Happines[1, 43]);
        happiness.industry_hitec_able = Int64.Parse(this.Happines[1, 44]);
        happiness.industry_tertiary_able = Int64.Parse(this.Happines[1, 45]);
        happiness.industry_able = Int64.Parse(this.Happines[1, 46]);
        happiness.industry_able_per = Int64.Parse(this.Happines[1, 47]);
        happiness.class_int = Int64.Parse(this.Happines[1, 48]);
        happiness.happiness_value = Boolean.Parse(this.Happines[1, 49]);
        happiness.Happiness_int = Int32.Parse(this.Happines[1, 50]);
        happiness.happiness = Int64.Parse(this.Happines[1, 51]);
        happiness.nexthappines = Int64.Parse(this.Happines[1, 52]);
        happiness.pro_happiness = Int64.Parse(this.Happines[1, 53]);
        happiness.political_absolute_happiness = Int64.Parse(this.Happines[1, 54]);
        happiness.political_constitutional_happiness = Int64.Parse(this.Happines[1, 55]);
        happiness.democracy_president_happiness = Int64.Parse(this.Happines[1, 56]);
        happiness.democracy_cabinet_happiness = Int64.Parse(this.Happines[1, 57]);
        happiness.defense_Money = Int64.Parse(this.Happines[1, 58]);
        happiness.defense = Int64.Parse(this.Happines[1, 59]);
        happiness.defense_volunteer = Int64.Parse(this.Happines[1, 60]);
        happiness.defense_conscription = Int64.Parse(this.Happines[1, 61]);
        happiness.government_sys = Int32.Parse(this.Happines[1, 62]);
        happiness.government_sys_Money = Int64.Parse(this.Happines[1, 63]);
        happiness.political_absolute = Int64.Parse(this.Happines[1, 64]);
        happiness.political_constitutional = Int64.Parse(this.Happines[1, 65]);
        happiness.democracy_president = Int64.Parse(this.Happines[1, 66]);
        happiness.democracy_cabinet = Int64.Parse(this.Happines[1, 67]);
        happiness.Ableresearch = Boolean.Parse(this.Happines[1, 68]);
        happiness.advanced_technology_MoneyPer = Int64.Parse(this.Happines[1, 69]);
        happiness.advanced_technology = Int64.Parse(this.Happines[1, 70]);
        happiness.total_advanced_technology = Int64.Parse(this.Happines[1, 71]);
        happiness.welfare_int = Int32.Parse(this.Happines[1, 72]);
        happiness.welfare_Bool = Boolean.Parse(this.Happines[1, 73]);
        happiness.totla_welfare = Int64.Parse(this.Happines[1, 74]);
        happiness.next_infrastructure = Int64.Parse(this.Happines[1, 75]);
        happiness.infrastructure = Int64.Parse(this.Happines[1, 76]);
        happiness.next_hygiene = Int64.Parse(this.Happines[1, 77]);
        happiness.hygiene = Int64.Parse(this.Happines[1, 78]);
        happiness.next_fire_fighting = Int64.Parse(this.Happines[1, 79]);
        happiness.fire_fighting = Int64.Parse(this.Happines[1, 80]);
        happiness.next_peace = Int64.Parse(this.Happines[1, 81]);
        happiness.peace = Int64.Parse(this.Happines[1, 82]);
        happiness.next_medical = Int64.Parse(this.Happines[1, 83]);
        happiness.medical = Int64.Parse(this.Happines[1, 84]);
        happiness.next_educational = Int64.Parse(this.Happines[1, 85]);
        happiness.educational = Int64.Parse(this.Happines[1, 86]);
        happiness.next_entertainment = Int64.Parse(this.Happines[1, 87]);
        happiness.entertainment = Int64.Parse(this.Happines[1, 88]);
        happiness.next_luxury = Int64.Parse(this.Happines[1, 89]);
        happiness.luxury = Int64.Parse(this.Happines[1, 90]);
        happiness.industry_total = Int64.Parse(this.Happines[1, 91]);
        happiness.industry_hitec = Int64.Parse(this.Happines[1, 92]);
        happiness.industry_tertiary = Int64.Parse(this.Happines[1, 93]);
        happiness.industry_total_tex = Int64.Parse(this.Happines[1, 94]);
        happiness.industry_tex_Per = Int64.Parse(this.Happines[1, 95]);
        happiness.industry_hitec_tex = Int64.Parse(this.Happines[1, 96]);
        happiness.industry_tertiary_tex = Int64.Parse(this.Happines[1, 97]);
        happiness.unemployment_rate = Int64.Parse(this.Happines[1, 98]);
        // The first messenger menu's MenuNo is restored only here, after the Happiness row, from
        // slot 51.
        MessengerMenu firstMessengerMenu = this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus[0].GetComponent<MessengerMenu>();
        firstMessengerMenu.MenuNo = Int32.Parse(this.Happines[0, 51]);
        this.itemlength = 0;
        while (this.itemlength != this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus.Length)
        {
            MessengerMenu messengerMenu = this.NewMessenger.GetComponent<CallMessenger>().MessengerMenus[this.itemlength].GetComponent<MessengerMenu>();
            messengerMenu.News_Bool = Boolean.Parse(this.Happines[9, this.itemlength]);
            this.itemlength++;
        }
        this.itemlength = 0;
        this.itemlength = 0;

        // Row 6 goes into gachaItem_vol_2 now and row 10 into gachaItem_vol further down;
        // Card_Type runs only after both are filled.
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
            // Each flag is parsed from row 7 before LoadCoActive below applies them together.
            activeCoBoolLoad[this.itemlength] = Boolean.Parse(this.Happines[7, this.itemlength]);
            this.itemlength++;
        }
        // LoadCoActive runs once here and again from CallCo_ a second later.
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
        // Card_Type and Update_Zam run only after the gacha rows and zem have been restored.
        this.Click.GetComponent<GachaSystem>().Card_Type();
        this.Click.GetComponent<ZemControoller>().Update_Zam();
        // Invoke calls CallCo_ by name after one second of scaled game time; CallCo_ reads
        // this.Happines at that moment, which by then holds either this load's grid or a newer
        // save.
        Invoke("CallCo_", 1f);
    }

    /// <summary>
    /// Runs one second after Load to apply the facility flags and row 3 land values a second time,
    /// then calls Newfalse. It parses row 3 of whatever grid Happines holds, so it throws
    /// NullReferenceException if called before any Load or SaveIT has set the grid.
    /// </summary>
    public void CallCo_()
    {
        this.Click.GetComponent<ActiveCo>().LoadCoActive();
        this.itemlength = 0;
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 landManager = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            landManager.LandInt = Int32.Parse(this.Happines[3, this.itemlength]);
            landManager.LoadActive();
            this.itemlength++;
        }
        // Recomputed after every land's LoadActive, as in Load.
        this.Click.GetComponent<GirlValueCal>().LandManager.Load_Land_Value();
        this.itemlength = 0;
        this.NewMessenger.GetComponent<CallMessenger>().Newfalse();
    }

    /// <summary>
    /// Passes straight to CoList1.DisAbleCo; Load calls it before the facility flags are restored.
    /// </summary>
    public void CollCo()
    {
        this.Click.GetComponent<CoList1>().DisAbleCo();
    }

    /// <summary>
    /// Sets every land and every item count to 0, refreshing each through its own methods, then
    /// recomputes with ValueCal. It doesn't touch the grid or storage, so the cleared state
    /// replaces the saved one only when SaveIT runs next.
    /// </summary>
    public void ResetLand_()
    {
        this.itemlength = 0;
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 landManager = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            // LandCount needs at least landButton.Length entries or this throws
            // IndexOutOfRangeException.
            this.LandCount[this.itemlength] = 0;

            landManager.LandInt = 0;
            landManager.LoadActive();
            this.itemlength++;
        }

        this.Click.GetComponent<GirlValueCal>().LandManager.Load_Land_Value();
        this.itemlength = 0;
        this.itemlength = 0;
        // Resets the tick counter the same way Load does before the items are refreshed.
        this.Click.GetComponent<GoldPerSec>().tick = 0L;
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager item = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            item.count = 0;
            item.ItemNo();
            item.VoidClick();
            this.itemlength++;
        }
        this.itemlength = 0;
        this.Click.GetComponent<GirlValueCal>().ValueCal();
    }

    /// <summary>
    /// Works like ResetLand_ except for items: only an item whose gridItems object is inactive
    /// loses its count. For example, an item with count 3 and an active gridItems keeps 3, yet
    /// every item still runs ItemNo and VoidClick.
    /// </summary>
    public void ResetLand_For_Die()
    {
        this.itemlength = 0;
        while (this.itemlength != this.Land.landButton.Length)
        {
            LandManager1 landManager = this.Land.landButton[this.itemlength].GetComponent<LandManager1>();
            this.LandCount[this.itemlength] = 0;
            landManager.LandInt = 0;
            landManager.LoadActive();
            this.itemlength++;
        }
        this.Click.GetComponent<GirlValueCal>().LandManager.Load_Land_Value();
        this.itemlength = 0;
        this.itemlength = 0;
        this.Click.GetComponent<GoldPerSec>().tick = 0L;
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager item = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            // activeSelf is the object's own active flag and ignores whether its parents are
            // active.
            if (item.gridItems.activeSelf == false)
            {
                item.count = 0;
            }
            item.ItemNo();
            item.VoidClick();
            this.itemlength++;
        }
        this.itemlength = 0;
        this.Click.GetComponent<GirlValueCal>().ValueCal();
    }

    /// <summary>
    /// Runs the whole Load twice in a row, so storage is read and parsed twice and two CallCo_
    /// calls are queued for one second later.
    /// </summary>
    public void Reload()
    {
        this.Load();
        this.Load();
    }

    /// <summary>
    /// Stores the Saveable flag as true before the grid is written, so if SaveIT throws, the flag
    /// is already saved.
    /// </summary>
    public void Savebool()
    {
        this.Saveable = true;
        ES2.Save<bool>(this.Saveable, "IbSave.txt?tag=Saveable");
        this.SaveIT();
    }

    /// <summary>
    /// Reads only the flag that Savebool stored; the grid is not loaded here.
    /// </summary>
    public void LoadSavebool()
    {
        this.Saveable = ES2.Load<bool>("IbSave.txt?tag=Saveable");
    }

    /// <summary>
    /// Refreshes dependent components from their current fields without reading storage. It runs
    /// each girl's GirlsNo, each item's ItemNo and VoidClick, the upgrade values and buildings and
    /// both cheer buttons, then the gacha, ending and talk views, and finally CallSlider_For_Save.
    /// </summary>
    public void GirlCall()
    {
        this.itemlength = 0;
        while (this.itemlength != this.Girls.Length)
        {
            UnitManager unit = this.Girls[this.itemlength].GetComponent<UnitManager>();
            unit.GirlsNo();
            this.itemlength++;
        }
        this.itemlength = 0;
        while (this.itemlength != this.itemManager.Length)
        {
            ItemManager item = this.itemManager[this.itemlength].GetComponent<ItemManager>();
            item.ItemNo();
            item.VoidClick();
            this.itemlength++;
        }
        this.itemlength = 0;
        UpgradeManager upgrade = this.upgreadManager.GetComponent<UpgradeManager>();
        upgrade.StartValue();
        upgrade.StartActiveBuilding();
        CheerManger_1 cheerManager1 = this.Tween_1_Cheer.GetComponent<CheerManger_1>();
        CheerManger_2 cheerManager2 = this.Tween_2_Cheer.GetComponent<CheerManger_2>();
        cheerManager1.UpdateButton();
        cheerManager2.UpdateButton();
        // When Gavment is true, GoldPerSec's Contorl_1 and Contorl_2 objects are deactivated; when
        // it is false they are left as they are.
        if (this.Click.GetComponent<GoldPerSec>().Gavment)
        {
            this.Click.GetComponent<GoldPerSec>().Contorl_1.SetActive(false);
            this.Click.GetComponent<GoldPerSec>().Contorl_2.SetActive(false);
        }
        this.Click.GetComponent<GachaSystem>().No1CardCall();
        this.Click.GetComponent<Ending_Point_Cal>().MaxGirlCal_ForMess();
        this.Click.GetComponent<GirlTalkManager>().MyActivGirl();
        upgrade.CallSlider_For_Save();
    }
}
