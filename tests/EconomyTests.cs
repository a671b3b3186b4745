/*
 * Drives the game's economy through the loaded scene. Each test starts the game through
 * GameTest.StartGame and sets fields such as Gold, tick or count directly to skip long setup. It
 * then presses buttons with Send on scene paths, advances the clock with Engine.Run and checks
 * state, labels and toasts. Toasts are compared with rows of the localized string table read
 * through Text, so no test depends on the wording of a language. Most tests check both what a
 * purchase changes and that a refused purchase changes nothing.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Income, the tower, building slots, lands, cheer, critical, events, boost skills.</summary>
public class EconomyTests : GameTest
{
    /// <summary>
    /// Reads one row of the localized string table from the Button_Lo on the Click object; row
    /// numbers stand as the tests use them.
    /// </summary>
    static string Text(int row) { return Of<Button_Lo>("Click").Localstring[row]; }

    [Fact]
    public void IncomeIsPaidEachSecondCollectedFromOwnedSlotsAndAutosaved()
    {
        Click click = StartGame().GetComponent<Click>();
        GoldPerSec gps = click.GetComponent<GoldPerSec>();
        TouchEffct coins = click.GetComponent<TouchEffct>();
        click.Gold = 5000;
        Send("Slots/Row0/Button", "PerChagedUpgrade_1");
        // tick is overwritten after the purchase so that each payment is exactly 1000, whatever
        // the slot's table value is.
        gps.tick = 1000;
        long start = click.Gold;
        Engine.Run(1.1f);
        long paid = click.Gold - start;
        // Accepts any whole number of 1000-gold payments, so a second payment landing inside the
        // 1.1 s window, giving 2000, still passes.
        Assert.True(paid >= 1000 && paid % 1000 == 0, "paid " + paid);
        // The per-second label groups thousands with a comma and appends Gold with no space: 1000
        // shows as 1,000Gold.
        Assert.Equal("1,000Gold", gps.GPSDisplay.text);
        // After the payout, auto coin 0 is moving while coin 1 is still at rest.
        Assert.NotEqual(Vector2.zero, coins.AutoCoin[0].GetComponent<Rigidbody2D>().velocity);
        Assert.Equal(Vector2.zero, coins.AutoCoin[1].GetComponent<Rigidbody2D>().velocity);

        // Only the purchase has saved so far; the autosave ten seconds after the start stores the new gold.
        Assert.True(long.Parse(ES2.Load2DArray<string>("IbSave.txt?tag=Happines1")[0, 1]) < 5000);
        // StartGame ran 4 s and the income step 1.1 s, so 5.5 s more brings the clock to 10.6 s,
        // just past the ten-second autosave.
        Engine.Run(5.5f);
        Assert.True(long.Parse(ES2.Load2DArray<string>("IbSave.txt?tag=Happines1")[0, 1]) > 5000);
    }

    [Fact]
    public void TowerUpgradeRaisesTheTapValueAndPastLevel29NeedsGovernment()
    {
        Click click = StartGame().GetComponent<Click>();
        UpgradeManager tower = Of<UpgradeManager>("Tower");
        click.Gold = 1000;
        Send("Tower", "PerChagedUpgrade");
        // Level 1 to 2 costs 100 here: 1000 becomes 900, BuildingLv goes from 1 to 2 and the tap
        // value becomes clickValue at index 1.
        Assert.Equal(900, click.Gold);
        Assert.Equal(2, click.BuildingLv);
        Assert.Equal(tower.value.clickValue[1].Value, click.GoldPerClick);
        Assert.Equal("2", tower.TitleLevel.GetComponent<UILabel>().text);

        // count and BuildingLv are forced to the gate instead of buying 29 levels; both must be
        // set, since the tower and Click each keep their own level.
        tower.count = 29;
        click.BuildingLv = 30;
        click.Gold = 1000000;
        Send("Tower", "PerChagedUpgrade");
        // The refused upgrade only opens the government window: count stays 29 and the million
        // gold is untouched.
        Assert.True(click.GetComponent<GoldPerSec>().GavementWin.activeSelf);
        Assert.Equal(29, tower.count);
        Assert.Equal(1000000, click.Gold);
        // After true_Gavement reaches Click, the same upgrade goes through: count becomes 30 and
        // BuildingLv becomes 31.
        Send("Click", "true_Gavement");
        Send("Tower", "PerChagedUpgrade");
        Assert.Equal(30, tower.count);
        Assert.Equal(31, click.BuildingLv);

        // A tap that brings the tapped-up gold to the cost upgrades by itself.
        click.InviGold = tower.cost - 1;
        Engine.Run(0.1f);
        Send("TapArea", "OtherClick");
        // count moves from 30 to 31 and InviGold is back to 0, so the tap spent the gathered tap
        // gold on the upgrade.
        Assert.Equal(31, tower.count);
        Assert.Equal(0, click.InviGold);
    }

    [Fact]
    public void SlotUpgradePaysAndReplacesItsIncome()
    {
        Click click = StartGame().GetComponent<Click>();
        GoldPerSec gps = click.GetComponent<GoldPerSec>();
        ItemManager slot = Of<ItemManager>("Slots/Row0/Button");
        ItemValueXml values = click.GetComponent<ItemValueXml>();
        // tick is read before buying so that the assertion below measures only the slot's change.
        long tick = gps.tick;
        click.Gold = 10000;
        Send("Slots/Row0/Button", "PerChagedUpgrade_1");
        Send("Slots/Row0/Button", "PerChagedUpgrade_1");
        Assert.Equal(2, slot.count);
        // Two purchases raise tick by the level-1 value alone, not by the level-0 and level-1
        // values added together, so each level replaces the one before.
        Assert.Equal(tick + (long)values.BuildingValue[1].Value0, gps.tick);
        long cost = (long)(values.BuildingValue[0].Cost0 + values.BuildingValue[1].Cost0);
        // Gold equals 10000 minus the costs of level 0 and level 1, plus any income that landed
        // meanwhile; the bound allows none up to two payments at the new tick.
        long income = click.Gold - (10000 - cost);
        Assert.True(income >= 0 && income <= 2 * gps.tick, "income " + income);
        // The label shows the level the next purchase would reach, taken from index 2 after two
        // purchases.
        Assert.Equal("Lv: " + values.BuildingValue[2].BuildingLv0, slot.floor_Level.text);

        // Slot 1 stays locked until the tower's floor 1 opens, at tower level 10.
        ItemManager slot1 = Of<ItemManager>("Slots/Row1/Button");
        Send("Slots/Row1/Button", "PerChagedUpgrade_1");
        // The locked slot takes no level.
        Assert.Equal(0, slot1.count);
        UpgradeManager tower = Of<UpgradeManager>("Tower");
        tower.count = 10;
        // StartValue runs after count is forced so that the tower's derived values match level 10
        // before the real purchase.
        tower.StartValue();
        click.Gold = 1000000;
        Send("Tower", "PerChagedUpgrade");
        // tick is read again after the tower purchase so that the next assertion isolates slot 1's
        // first level, Value1 at index 0.
        tick = gps.tick;
        Send("Slots/Row1/Button", "PerChagedUpgrade_1");
        Assert.Equal(1, slot1.count);
        Assert.Equal(tick + (long)values.BuildingValue[0].Value1, gps.tick);
    }

    [Fact]
    public void LandPlotOpensInTheWindowAndBuyingAddsItsBonuses()
    {
        Click click = StartGame().GetComponent<Click>();
        Land_Manager1 window = Of<Land_Manager1>("LandWindow");
        LandXml lands = click.GetComponent<LandXml>();
        Send("Lands/Land2", "PerChagedUpgrade_1");
        // Pressing plot 2 loads its number and name into the shared land window.
        Assert.Equal(2, window.LandsNo);
        Assert.Equal(lands.Lands[2].Name0, window.girlname.text);
        // The popup on the pressed plot is active only after 0.8 s of engine time.
        Engine.Run(0.8f);
        Assert.True(Of<PopUpAble>("Lands/Land2").tagetPopUp.activeSelf);

        click.Gold = 100000;
        Send("LandWindow/Buy", "UpgradeUnit");
        Assert.Equal(100000 - (long)lands.Lands[2].Cost0, click.Gold);
        // LandInt 2 marks an owned plot; unowned plots hold 1, as the refusal test checks for
        // Land0.
        Assert.Equal(2, Of<LandManager1>("Lands/Land2").LandInt);
        Assert.True(GameObject.Find("Town/Plot2/Land") != null);
        // Both bonuses come from the bought plot's table row: ClickValue0 becomes LandClickPer and
        // TicValue0 becomes LandTicPer.
        Assert.Equal(lands.Lands[2].ClickValue0, click.LandClickPer);
        Assert.Equal(lands.Lands[2].TicValue0, click.LandTicPer);

        // A plot found owned (as a save restores it) shows as owned after the check.
        click.GetComponent<LandList>().landList[4].transform.Find("Land").gameObject.SetActive(true);
        Send("LandWindow/Check", "ChackAble");
        Assert.Equal(2, Of<LandManager1>("Lands/Land4").LandInt);
        Assert.Equal(lands.Lands[4].Name0, Of<LandManager1>("Lands/Land4").Land_Name.text);
    }

    [Fact]
    public void TapsFillTheCheerGaugeAndBothCheerUpgradesBuyLevels()
    {
        Click click = StartGame().GetComponent<Click>();
        CheerUp cheer = Of<CheerUp>("Cheer");
        // Taps at most sliderVallue_Try times, stopping once the gauge reports IsCheer, with 0.1 s
        // of engine time between taps.
        for (int i = 0; i < cheer.sliderVallue_Try && !cheer.IsCheer; i++)
        {
            Send("TapArea", "OtherClick");
            Engine.Run(0.1f);
        }
        Assert.True(cheer.IsCheer);
        // A full gauge reads 1 and counts one cheer in _Cheered.
        Assert.Equal(1f, cheer.GetComponent<UISlider>().value);
        Assert.Equal(1, click._Cheered);

        click.Gold = 1000;
        Send("CheerUpgrade1", "PerChagedUpgrade");
        Send("CheerUpgrade2", "PerChagedUpgrade");
        CheerXml values = click.GetComponent<CheerXml>();
        // The first cheer upgrade charges the Cost0 column and the second the Cost1 column of
        // level 0.
        Assert.Equal(1000 - (long)values.CheerValue[0].Cost0 - values.CheerValue[0].Cost1, click.Gold);
        Assert.Equal(1, Of<CheerManger_1>("CheerUpgrade1").count);
        // Level 1's Value0 becomes the number of taps the gauge needs, and its Value1 becomes
        // cheerPer.
        Assert.Equal((float)values.CheerValue[1].Value0, cheer.sliderVallue_Try);
        Assert.Equal(values.CheerValue[1].Value1, click.cheerPer);
        Send("CheerUpgrade1/Info", "Collinfo_Cheer");
        // The info button of cheer upgrade 1 fills the shared info window with row 177.
        Assert.Equal(Text(177), Of<UILabel>("InfoWindow/Name").text);
    }

    [Fact]
    public void CriticalChanceAndPowerBuyTheirLevels()
    {
        Click click = StartGame().GetComponent<Click>();
        click.Gold = 1000;
        long per = click.criticlPer, over = click.ctiticalOver;
        Send("CriticalChance", "CriticalPowerUp");
        Send("CriticalPower", "CriticalPowerUp");
        // The two purchases cost 200 together, taking 1000 down to 800.
        Assert.Equal(800, click.Gold);
        Assert.Equal(per + 1, click.criticlPer);
        Assert.Equal(over + 1, click.ctiticalOver);
        // Each purchase raises its stat by exactly one, and the chance upgrade's next price then
        // reads 115.
        Assert.Equal("115", Of<CriticalPer>("CriticalChance").itemcost.text);
        Assert.Equal("lv: 1", Of<CriticalUpgrade>("CriticalPower").lv.text);
        Assert.Equal(Text(9), Of<CriticalPer>("CriticalChance").itemInfoName.text);
        Assert.Equal(Text(8), Of<CriticalUpgrade>("CriticalPower").itemInfoName.text);
    }

    [Fact]
    public void EventsSpawnOnBuildingsAndPayWhenSolvedOrClosed()
    {
        Click click = StartGame().GetComponent<Click>();
        EventController events = click.GetComponent<EventController>();
        // Takes the first active child of the event grid as the spawned event; start-up must have
        // spawned at least one, or First throws.
        Transform spawned = events.eventyGrid.transform.Cast<Transform>().First(t => t.gameObject.activeSelf);
        Assert.StartsWith("Event", spawned.name);
        // The full scene path is needed because Send addresses objects by path.
        string path = Program.PathOf(spawned);

        long evented = click._Evented;
        long gold = click.Gold;
        // Reseeds the random generator so that the outcome of solving the event is repeatable.
        UnityEngine.Random.InitState(1);
        Send(path, "IsclickEvent");
        // Solving pays ten taps' worth, GoldPerClick × 10, and counts one event in _Evented.
        Assert.Equal(gold + click.GoldPerClick * 10, click.Gold);
        Assert.Equal(evented + 1, click._Evented);
        Assert.False(spawned.GetComponent<EventClickButton_1>().DisAble.activeSelf);

        // Taken, the event opens its own window; each of its close buttons pays and hides it.
        gold = click.Gold;
        GameObject window = spawned.GetComponent<EventClickButton_1>().DisAble;
        Send(path, "IsclickEvent_2");
        Assert.True(window.activeSelf);
        Send(path + "/DisAble/Close", "OnClickItem");
        Assert.False(window.activeSelf);
        Send(path, "IsclickEvent_2");
        Send(path + "/DisAble/CloseItem", "OnClickItem");
        Assert.False(window.activeSelf);
        // Across the two IsclickEvent_2 sends and the two close sends, gold rises by four times
        // GoldPerClick × 10.
        Assert.Equal(gold + 4 * click.GoldPerClick * 10, click.Gold);

        Send("Events/Name", "IsclickEvent");
        // The shared event label takes one of four random names; only membership is checked.
        Assert.Contains(Of<EventClickButton>("Events/Name").eventLable.text, new[] { "Fire", "Repair", "Patient", "Crime" });
        Engine.Run(6.1f);
        // Uses == rather than Assert.Null because a destroyed Unity object compares equal to null
        // only through Unity's operator.
        Assert.True(spawned == null);
    }

    [Fact]
    public void BoostSkillsSpendChargesBoughtWithGemsOrFreeInTheTutorial()
    {
        Click click = StartGame().GetComponent<Click>();
        GoldPerSec gps = click.GetComponent<GoldPerSec>();
        SkillButton ppong = Of<SkillButton>("SkillPpong");
        SkillButton_GPS time = Of<SkillButton_GPS>("SkillTime");
        ZemControoller zem = click.GetComponent<ZemControoller>();
        zem.zem = 2;
        Send("Shop/BuyPpong", "CallClickSkill");
        Send("Shop/BuyTime", "CallTimeSkill");
        Assert.Equal(1, ppong.skillInt);
        Assert.Equal(1, time.skillInt);
        // Two gems buy one charge of each skill and leave zero.
        Assert.Equal(0ul, zem.zem);
        Assert.Equal("1" + Text(17), GameObject.Find("SkillTime/Label").GetComponent<UILabel>().text);

        Send("SkillPpong", "Fire");
        Assert.Equal(0, ppong.skillInt);
        Assert.Equal("0", GameObject.Find("SkillPpong/Label").GetComponent<UILabel>().text);
        Engine.Run(1f);
        long gold = click.Gold, perTap = click.GoldPerClick;
        Send("TapArea", "OtherClick");
        Assert.True(click.SkillButton);
        // With the tap boost on, a single tap pays GoldPerClick × clickBuster.
        Assert.Equal(perTap * click.clickBuster, click.Gold - gold);

        gps.tick = 100;
        Send("SkillTime", "Fire_a");
        Assert.Equal(0, time.skillInt);
        gold = click.Gold;
        Engine.Run(1.1f);
        Assert.True(gps.SkillButton_GPS);
        // From a tick of 100, at least 1000 in 1.1 s shows that the time boost pays at least ten
        // times the tick.
        Assert.True(click.Gold - gold >= 100 * 10, "paid " + (click.Gold - gold));

        TuTotialManager tuto = Of<TuTotialManager>("Tutorial");
        // Sets the tutorial flag so that the shop offers the tap skill for free.
        tuto.ppong_Bool = true;
        Send("Shop/BuyPpong", "Free_Skill");
        Assert.Equal(Text(148), Of<ItemBuy>("Shop/BuyPpong").CostLable_Ppong.text);
        Send("Shop/BuyPpong", "CallClickSkill");
        // The free charge is given with no gems, since zem is 0 by now, and PPongInt records that
        // the tutorial used it.
        Assert.Equal(1, ppong.skillInt);
        Assert.Equal(1, tuto.PPongInt);
        Assert.Equal(Text(220), Of<ItemBuy>("Shop/BuyPpong").notReady.GetComponent<UILabel>().text);

        Send("Shop/BuyPpong", "AdView");
        // The ad result is Finished, as GameTest sets it, so the reward of one to three gems is
        // paid and shown after row 222 as (X and the amount.
        Assert.InRange(zem.zem, 1ul, 3ul);
        Assert.StartsWith(Text(222) + " (X" + zem.zem, Of<ItemBuy>("Shop/BuyPpong").notReady.GetComponent<UILabel>().text);
    }

    [Fact]
    public void NotEnoughGoldRefusesEveryPurchaseWithItsToast()
    {
        Click click = StartGame().GetComponent<Click>();
        // 50 gold is below the first price of every upgrade tried here.
        click.Gold = 50;
        Send("Tower", "PerChagedUpgrade");
        Assert.Equal(Text(4), Of<UpgradeManager>("Tower").notReady.GetComponent<UILabel>().text);
        Send("Slots/Row0/Button", "PerChagedUpgrade_1");
        Assert.Equal(Text(4), Of<ItemManager>("Slots/Row0/Button").notReady.GetComponent<UILabel>().text);
        Send("CheerUpgrade1", "PerChagedUpgrade");
        Assert.Equal(Text(4), Of<CheerManger_1>("CheerUpgrade1").notReady.GetComponent<UILabel>().text);
        Send("CheerUpgrade2", "PerChagedUpgrade");
        Assert.Equal(Text(4), Of<CheerManger_2>("CheerUpgrade2").notReady.GetComponent<UILabel>().text);
        Send("Lands/Land0", "PerChagedUpgrade_1");
        Send("LandWindow/Buy", "UpgradeUnit");
        // The land window refuses with its own row, 145, not the shared row 4.
        Assert.Equal(Text(145), Of<Land_Manager1>("LandWindow").notReady.GetComponent<UILabel>().text);
        Send("CriticalChance", "CriticalPowerUp");
        Send("CriticalPower", "CriticalPowerUp");
        Assert.Equal(50, click.Gold);
        Assert.Equal(0, Of<UpgradeManager>("Tower").count);
        Assert.Equal(0, Of<ItemManager>("Slots/Row0/Button").count);
        Assert.Equal(1, Of<LandManager1>("Lands/Land0").LandInt);
        // Both critical counts are ulong, so their sum is compared with 0ul.
        Assert.Equal(0ul, Of<CriticalPer>("CriticalChance").count + Of<CriticalUpgrade>("CriticalPower").count);
    }

    [Fact]
    public void LockedMaxedAndOwnedAreRefusedWithTheirToasts()
    {
        Click click = StartGame().GetComponent<Click>();
        click.Gold = 1000000;
        Send("Slots/Row1/Button", "PerChagedUpgrade_1");
        // Slot 1 is locked at start, so it is refused with row 71 even with a million gold.
        Assert.Equal(Text(71), Of<ItemManager>("Slots/Row1/Button").notReady.GetComponent<UILabel>().text);
        Assert.Equal(0, Of<ItemManager>("Slots/Row1/Button").count);

        // count 19 is forced so that the next purchase hits the slot's cap and is refused with row
        // 163.
        Of<ItemManager>("Slots/Row0/Button").count = 19;
        Send("Slots/Row0/Button", "PerChagedUpgrade_1");
        Assert.Equal(Text(163), Of<ItemManager>("Slots/Row0/Button").notReady.GetComponent<UILabel>().text);
        Assert.Equal(19, Of<ItemManager>("Slots/Row0/Button").count);

        Send("Lands/Land0", "PerChagedUpgrade_1");
        Send("LandWindow/Buy", "UpgradeUnit");
        // Gold is read after the first land purchase, so the final checks cover only the refused
        // attempts.
        long gold = click.Gold;
        Send("LandWindow/Buy", "UpgradeUnit");
        Assert.Equal(Text(143), Of<Land_Manager1>("LandWindow").notReady.GetComponent<UILabel>().text);

        // Hiding plot 1 in the town makes that land unavailable, and both the plot button and the
        // window refuse with row 146.
        GameObject.Find("Town/Plot1").SetActive(false);
        Send("Lands/Land1", "PerChagedUpgrade_1");
        Assert.Equal(Text(146), Of<LandManager1>("Lands/Land1").notReady.GetComponent<UILabel>().text);
        Send("LandWindow/Buy", "UpgradeUnit");
        Assert.Equal(Text(146), Of<Land_Manager1>("LandWindow").notReady.GetComponent<UILabel>().text);
        Assert.Equal(gold, click.Gold);
        // Of the million, only Land0's Cost0 was spent.
        Assert.Equal(1000000, click.Gold + (long)click.GetComponent<LandXml>().Lands[0].Cost0);
    }

    [Fact]
    public void SkillsWithoutChargesOpenTheShopAndWithoutGemsAreNotBought()
    {
        Click click = StartGame().GetComponent<Click>();
        Send("SkillPpong", "Fire");
        Assert.Equal(Text(61), Of<SkillButton>("SkillPpong").NotReady.GetComponent<UILabel>().text);
        // A skill with no charges opens the shop instead: the shop toggle is on and the popup menu
        // is visible.
        Assert.True(click.toggle.GetComponent<UIToggle>().value);
        Assert.True(click.GetComponent<PopupMenu>().Visuble);
        Assert.False(click.SkillButton);
        Send("SkillTime", "Fire_a");
        Assert.Equal(Text(61), Of<SkillButton_GPS>("SkillTime").NotReady.GetComponent<UILabel>().text);
        Assert.False(click.GetComponent<GoldPerSec>().SkillButton_GPS);

        Send("Shop/BuyPpong", "CallClickSkill");
        Send("Shop/BuyTime", "CallTimeSkill");
        // With zero gems the time skill purchase is refused with row 217, and neither skill gains
        // a charge.
        Assert.Equal(Text(217), Of<ItemBuy>("Shop/BuyTime").notReady.GetComponent<UILabel>().text);
        Assert.Equal(0, Of<SkillButton>("SkillPpong").skillInt + Of<SkillButton_GPS>("SkillTime").skillInt);
    }
}
