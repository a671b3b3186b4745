/*
 * Drives the started game through its progress systems. Each test sets component fields directly,
 * sends named messages to scene objects with Send and advances simulated time with Engine.Run,
 * then checks labels, flags and counters. StartGame returns the object named Click, which carries
 * most of the game's components, and Of<T> fetches a component from a named object path. Expected
 * texts come from the Button_Lo string table through Text, so the checks follow whichever language
 * rows are loaded rather than literal strings. Within a test, later steps build on the state the
 * earlier ones leave, so their order matters.
 */
using UnityEngine;
using Xunit;

/// <summary>Achievements, tutorial, messenger, city, game over, rebirth and the ending.</summary>
public class ProgressTests : GameTest
{
    /// <summary>
    /// Reads one row of the Button_Lo string table on the Click object; the row is a plain index
    /// into Localstring.
    /// </summary>
    static string Text(int row) { return Of<Button_Lo>("Click").Localstring[row]; }

    [Fact]
    public void AchievementTurnsClaimableFromItsCounterAndPaysGemsEvenOnceTheTapOneIsFinished()
    {
        GameObject click = StartGame();
        AccManager acc = Of<AccManager>("Achievements");
        ZemControoller zem = click.GetComponent<ZemControoller>();
        // Setting the tap counter to 100 and running 1.5 seconds lets row 0 refresh its button to
        // row 2. Claiming it then pays one gem, raising the count from 0 to 1, and lifts level 0
        // to 1. The next refresh renames the row to its second tier.
        click.GetComponent<Click>()._Clicked = 100;
        Engine.Run(1.5f);
        Assert.Equal(Text(2), Of<UILabel>("Achievements/Row0/Button/Label").text);
        Send("Achievements/Row0/Button", "UpdateReward");
        Assert.Equal(1UL, zem.zem);
        Assert.Equal(1, acc.Lv[0]);
        Engine.Run(1.5f);
        Assert.Equal("Tap master 2", Of<UILabel>("Achievements/Row0/Name").text);

        // With the tap achievement finished (level 10), the cheer one still pays.
        acc.Lv[0] = 10;
        // A single cheer makes row 6 claimable even though row 0 is now at level 10. Claiming it
        // raises the gems from 1 to 2 and row 6's level from 0 to 1.
        click.GetComponent<Click>()._Cheered = 1;
        Engine.Run(1.5f);
        Send("Achievements/Row6/Button", "UpdateReward");
        Assert.Equal(2UL, zem.zem);
        Assert.Equal(1, acc.Lv[6]);

        // A finished row keeps its own category's name.
        acc.Lv[2] = 10;
        // After a refresh, row 2, forced to level 10, takes its name from Accoplish entry 9 of the
        // achievement table.
        Engine.Run(1.5f);
        Assert.Equal(acc.acc.Accoplish[9].EventResults, Of<UILabel>("Achievements/Row2/Name").text);
    }

    [Fact]
    public void GuideChatStartsAQuestWhoseGuidanceStepsThroughToItsReward()
    {
        GameObject click = StartGame();
        TuTotialManager tuto = Of<TuTotialManager>("Tutorial");
        MessengerMenu guide = tuto.TweenGirl.GetComponent<MessengerMenu>();
        // MenuNo 4 puts the guide's chat on the step that starts quest 1. Once the chat plays out
        // over 2.1 seconds, the quest icon is on picture 1 and its close label shows row 60.
        guide.MenuNo = 4;
        Send("MessengerIcon", "CallMenus");
        Engine.Run(0.5f);
        Send("Messenger/Menu0/ViewTalk", "CallTalk_UP");
        Engine.Run(2.1f);
        QeastMenager quest = Of<QeastMenager>("QuestIcon");
        Assert.Equal(1, quest.PicNo);
        Assert.Equal(Text(60), quest.TutoClose.text);
        Send("QuestIcon", "CallTutoWin");
        Assert.True(quest.TutoWin.activeSelf && quest.TutoIPic[1].activeSelf);
        Assert.Equal("Quest 1", quest.TutoTitle.text);
        // Clicking the quest card closes it after its 0.5-second tween and raises the first
        // building prompt.
        Send("QuestIcon", "OnTutoClickItem");
        Engine.Run(0.5f);
        Assert.False(quest.TutoWin.activeSelf);
        Assert.True(tuto.BuidBuilding_1.activeSelf);
        Send("Tutorial", "BuidBuilding_1Off");
        Send("Tutorial", "BuidBuilding_2Off");
        Send("Tutorial", "BuidBuilding_3Off");
        // With the building level still low, stepping through all three prompts leaves the third
        // one open. Setting BuildingLv to 31 lets it close, and the quest card then switches to
        // the claim caption, row 2.
        Assert.True(tuto.BuidBuilding_3.activeSelf);
        click.GetComponent<Click>().BuildingLv = 31;
        Send("Tutorial", "BuidBuilding_3Off");
        Assert.False(tuto.BuidBuilding_3.activeSelf);
        Assert.Equal(Text(2), quest.TutoClose.text);
        Send("QuestIcon", "CallTutoWin");
        Send("QuestIcon", "OnTutoClickItem");
        Engine.Run(0.5f);
        // Claiming the finished quest raises the gems from 0 to 5 and moves the guide to MenuNo 5.
        // After that, GameObject.Find no longer finds the quest icon.
        Assert.Equal(5UL, click.GetComponent<ZemControoller>().zem);
        Assert.Equal(5, guide.MenuNo);
        Assert.Null(GameObject.Find("QuestIcon"));

        // Step 9 keeps showing its own picture once its card closes.
        tuto.ItemInfo_bool = true;
        // ItemInfo_bool plus CallTuto reopens the quest at step 9. After its card closes, picture
        // 9 stays active, picture 10 does not, and the item-info prompt is shown.
        Send("Tutorial", "CallTuto");
        Send("QuestIcon", "CallTutoWin");
        Send("QuestIcon", "OnTutoClickItem");
        Engine.Run(0.5f);
        Assert.True(quest.TutoIPic[9].activeSelf);
        Assert.False(quest.TutoIPic[10].activeSelf);
        Assert.True(tuto.ItemInfo_1.activeSelf);

        // Step 12 walks the menu, the options and their close, and step 13 pays on its card too.
        tuto.ItemInfo_bool = false;
        // MenuView_bool selects step 12. Its four prompts are closed in order (menu view, menu
        // open, option, option close), and CompleteTuto is set at the end.
        tuto.MenuView_bool = true;
        Send("Tutorial", "CallTuto");
        Send("QuestIcon", "CallTutoWin");
        Send("QuestIcon", "OnTutoClickItem");
        Engine.Run(0.5f);
        Assert.True(tuto.MenuView.activeSelf);
        foreach (string step in new[] { "MenuViewOff", "MenuOpenOff", "OptionOff", "OptionCloseOff" }) Send("Tutorial", step);
        Assert.True(tuto.CompleteTuto);
        Send("QuestIcon", "CallTutoWin");
        Send("QuestIcon", "OnTutoClickItem");
        // The 2.5 seconds cover the claim tween and the advance to picture 13.
        Engine.Run(2.5f);
        Assert.Equal(13, quest.PicNo);
        ulong gems = click.GetComponent<ZemControoller>().zem;
        // CompleteTuto is set again before step 13's card is clicked, and that claim must add
        // exactly 5 to the recorded gem count.
        tuto.CompleteTuto = true;
        Send("QuestIcon", "CallTutoWin");
        Send("QuestIcon", "OnTutoClickItem");
        Engine.Run(0.5f);
        Assert.Equal(gems + 5, click.GetComponent<ZemControoller>().zem);

        // The tutorial pictures page, and the centred page's text shows.
        Send("TutoPictures", "Up_Tuto_Pic");
        // Paging up moves the centred tutorial picture from 0 to 1 and paging down moves it back;
        // each 0.1-second run lets the talk label follow the centred page.
        Engine.Run(0.1f);
        Assert.Equal("Tutorial 1 info", Of<UILabel>("TutoPanel/Talks").text);
        Send("TutoPictures", "Down_Tuto_Pic");
        Engine.Run(0.1f);
        Assert.Equal("Tutorial 0 info", Of<UILabel>("TutoPanel/Talks").text);
    }

    [Fact]
    public void MessengerOpensShowsAGirlsChatUpToHerProgressAndCloses()
    {
        GameObject click = StartGame();
        GameObject window = Of<CallMessenger>("MessengerIcon").Messenger;
        Assert.False(window.activeSelf);
        // Girl 0's menu is opened through Menu1 of the window. With MenuNo 2, her chat shows list
        // 0 and list 1 up to entry 2 but nothing from list 2.
        MessengerMenu girl = click.GetComponent<GirlValueCal>().UnitManager[0].MessengerTalk.GetComponent<MessengerMenu>();
        girl.MenuNo = 2;
        girl.News_Bool = true;
        Send("MessengerIcon", "CallMenus");
        Engine.Run(0.5f);
        Send("Messenger/Menu1/ViewTalk", "CallTalk_UP");
        AbleDisAbleTalk chat = Of<AbleDisAbleTalk>("Messenger/TalkScroll");
        Assert.True(chat.TalksList_0[0].activeSelf && chat.TalksList_1[2].activeSelf);
        Assert.False(chat.TalksList_2[0].activeSelf);
        // Her lines are the messenger's rows, her name heads the chat and her menu previews her last line.
        string line = click.GetComponent<Messenger_Lo>().Localstring[5];
        Assert.Equal(line, chat.TalksList_1[2].GetComponent<UILabel>().text);
        Assert.Equal(click.GetComponent<GirlValueCal>().UnitManager[0].girlname.text, girl.GirlTalkWin.GetComponent<UILabel>().text);
        Assert.NotEqual("", girl.GirlTalkWin.GetComponent<UILabel>().text);
        Assert.Equal(line, girl.ViewTalk.GetComponent<ViewTalkManager>().Talklist.GetComponent<UILabel>().text);
        Assert.False(girl.News_Bool);
        // Viewing her picture activates the menu's own picture and entry 1 of the shared picture
        // viewer, while the messenger stays open.
        Send("Messenger/Menu1", "View_Girl_Pic");
        Assert.True(girl.GIrl_1.activeSelf);
        Assert.True(Of<GirlPic_View>("Messenger/GirlPicView").Girls[1].activeSelf);
        Assert.True(window.activeSelf);
        // After the 0.5-second close tween the window is hidden and tapping on Click is enabled
        // again.
        Send("Messenger/Close", "OnClickItem_MessengerOff");
        Engine.Run(0.5f);
        Assert.False(window.activeSelf);
        Assert.True(click.GetComponent<Click>().enable);
    }

    [Fact]
    public void CityTicksPoliciesStepAndLowDefenceWarns()
    {
        GameObject click = StartGame();
        Happiness city = click.GetComponent<Happiness>();
        Control_System control = click.GetComponent<Control_System>();
        Assert.True(control.Final_Happness > 0 && control.Final_defense > 0);
        Assert.True(city.population > 0);
        Assert.True(Of<UISlider>("City/HappinessBar").value > 0);
        // Each button moves one policy by its step. Defence spending drops from its maximum of 10
        // to 6, the upper class tax rises to 30, the lease step falls to 3 and infrastructure
        // rises to 10. The item labels change to the rows for the new level.
        Send("City/SystemGra/Item6/Minus", "DecreaseVe");
        Assert.Equal(6L, city.defense_Money);
        Assert.Equal(Text(125), Of<UILabel>("City/SystemGra/Item6/Label").text);
        Send("City/SystemGra1/Item8/Plus", "IncreaseVe");
        Assert.Equal(30L, city.upper_class_tex_Per);
        Send("City/SystemGra2/Item10/Minus", "DecreaseVe");
        Assert.Equal(3L, city.leaseMoney_InDe);
        Send("City/SystemGra/Item7/Plus", "IncreaseVe");
        Assert.Equal(10L, city.infrastructure);
        Assert.Equal(Text(123), Of<UILabel>("City/SystemGra/Item7/Label").text);

        // A top class tax drives that class down; the level, lease and fine gauges read their share.
        city.happiness = 150;
        // With happiness 150, an upper class of 20 and Level 100000, three seconds of ticks must
        // shrink the upper class under the raised tax. The level and lease gauges then read
        // exactly half, and the fine gauge reads lease_fine over lease_Money to three decimals.
        city.upper_class = 20;
        city.Level = 100000;
        Engine.Run(3.1f);
        Assert.True(city.upper_class < 20);
        Assert.Equal(0.5f, Of<UISlider>("City/SystemGra2/Item1/Sprite").value);
        Assert.Equal(0.5f, Of<UISlider>("City/SystemGra2/Item2/Sprite").value);
        Assert.Equal((float)city.lease_fine / city.lease_Money, Of<UISlider>("City/SystemGra2/Item3/Sprite").value, 3);

        // Gavment turns on the government checks. With defence held at 10, seven seconds build up
        // Low_Defens and raise the warning with row 204.
        click.GetComponent<GoldPerSec>().Gavment = true;
        city.defense = 10;
        Engine.Run(7f);
        Assert.True(control.Low_Defens > 0);
        Assert.True(control.Warning.activeSelf);
        Assert.Equal(Text(204), control.WarmingInfo_Lable.text);
    }

    [Fact]
    public void CrisisEndsTheGameThenReviveDismissOrRestart()
    {
        GameObject click = StartGame();
        Control_System control = click.GetComponent<Control_System>();
        ZemControoller zem = click.GetComponent<ZemControoller>();
        click.GetComponent<GoldPerSec>().Gavment = true;
        // Crisis sets 120 low-defence seconds and defence 10, so one 1.1-second run opens the
        // game-over window; every call checks that it opened.
        void Crisis() { control.Low_Defens = 120; click.GetComponent<Happiness>().defense = 10; Engine.Run(1.1f); Assert.True(control.Die_Win.activeSelf); }

        // With exactly 3 gems the window shows the revive rows. Die_Live takes the gems to 0,
        // closes the window and resets defence to 100.
        zem.zem = 3;
        Crisis();
        Assert.Equal(Text(193), Of<UILabel>("Shop/Item5/Die_LiveCost").text);
        Assert.Equal(Text(201), Of<UILabel>("Shop/Item5/Die_Title").text);
        Assert.Equal(Text(195), Of<UILabel>("Shop/Item5/Die_Info").text);
        Send("Click", "Die_Live");
        Assert.Equal(0UL, zem.zem);
        Assert.False(control.Die_Win.activeSelf);
        Assert.Equal(100L, click.GetComponent<Happiness>().defense);

        // A tap past level 29 (the tower's auto-upgrade closes windows) leaves the game-over window open.
        Crisis();
        // BuildingLv 31 is past 29, so the tap triggers the tower's auto-upgrade, which closes
        // windows; the game-over window must stay open through it.
        click.GetComponent<Click>().BuildingLv = 31;
        Send("TapArea", "OtherClick");
        Assert.True(control.Die_Win.activeSelf);
        Send("Click", "Die_Live");
        Assert.False(control.Die_Win.activeSelf);

        Crisis();
        // Dismissing closes the window and sets Low_Defens back to 0.
        Send("Click", "Die_Win_False");
        Assert.False(control.Die_Win.activeSelf);
        Assert.Equal(0f, control.Low_Defens);

        // Happiness back up after 120 low seconds counts down instead of ending the game.
        control.Low_Happiness = 120;
        // Low_Happiness at 120 with happiness recovered counts down to 119 in one 1.1-second tick
        // instead of opening the window.
        Engine.Run(1.1f);
        Assert.False(control.Die_Win.activeSelf);
        Assert.Equal(119f, control.Low_Happiness);

        UpgradeManager tower = Of<UpgradeManager>("Tower");
        // StartValue is rerun after the count is set. Rebirth from the game-over window ends with
        // 3 gems and a count of 124, which is 249 / 2 in integer division.
        tower.count = 249;
        tower.StartValue();
        Send("Shop/Item5", "Rebirth_Button_Die");
        Send("Shop/RebirthE", "Rebith_For_U_Die");
        Assert.Equal(3UL, zem.zem);
        Assert.Equal(124, tower.count);
    }

    [Fact]
    public void RebirthPaysGemsAndTheTopLevelShowsTheEndingWithItsGrade()
    {
        GameObject click = StartGame();
        ZemControoller zem = click.GetComponent<ZemControoller>();
        UpgradeManager tower = Of<UpgradeManager>("Tower");
        // A count of 149 gives a rebirth reward of 2 gems, shown as the shop item's text, then " 2
        // ", then row 141. Rebith_1 pays the reward and resets both the tower count and gold to 0.
        tower.count = 149;
        tower.StartValue();
        // The current event is kept so the test can check it was destroyed; Unity's bool
        // conversion is false for a destroyed object.
        Transform events = click.GetComponent<EventController>().eventyGrid.transform;
        GameObject oldEvent = events.GetChild(0).gameObject;
        Send("Shop/Item5", "CallReward");
        Assert.Equal(Of<ShopManager>("Shop/Item5").Shop.ShopItem[5].ItemOther + " 2 " + Text(141), Of<UILabel>("Shop/Item5/RebirthReward").text);
        Send("Shop/Item5", "Rebirth_Button");
        Send("Shop/RebirthE", "Rebith_1");
        Assert.Equal(2UL, zem.zem);
        Assert.Equal(0, tower.count);
        Assert.Equal(0L, click.GetComponent<Click>().Gold);
        // The rebirth clears the old event and spawns a new one.
        Engine.Run(0.1f);
        Assert.False(oldEvent);
        Assert.Equal(1, events.childCount);

        // The first run's top level: the guide's last chat leads to the ending.
        click.GetComponent<GoldPerSec>().Gavment = true;
        // Count 1119 and ample gold let one upgrade reach the top level, which moves the guide's
        // chat to MenuNo 15. Reading that chat and calling Ending_Call sets the final flag and a
        // grade between 1 and 20.
        click.GetComponent<Click>().Gold = 1000000;
        tower.count = 1119;
        tower.StartValue();
        Send("Tower", "PerChagedUpgrade");
        Assert.Equal(15, Of<TuTotialManager>("Tutorial").TweenGirl.GetComponent<MessengerMenu>().MenuNo);
        Send("MessengerIcon", "CallMenus");
        Engine.Run(0.5f);
        Send("Messenger/Menu0/ViewTalk", "CallTalk_UP");
        Send("Messenger/Menu0/ViewTalk", "Ending_Call");
        Ending_Point_Cal grade = click.GetComponent<Ending_Point_Cal>();
        Assert.True(grade.Final_Bool_End);
        Assert.InRange(grade.Final_Sun, 1, 20);
        Assert.Equal(grade.Final_End_Messege, Of<UILabel>("Ending/ClassMessege").text);
        // The reward message is built as row 225, a plus sign, row 238, the grade number and row
        // 17.
        Assert.Equal(Text(225) + "+" + Text(238) + grade.Final_Sun + Text(17), Of<UILabel>("Ending/Reward_Messege").text);

        // Every total and every few low seconds falls in a band.
        Control_System control = click.GetComponent<Control_System>();
        // These inputs are five low seconds each, an ending time of 35000, 170 girls and 67 total
        // points. They must give grade 20, a building time point of 0, a girl point of 10 and 9
        // for each low-seconds band.
        control.End_Happiness_1 = control.End_Defens_1 = control.End_Loss_1 = 5;
        click.GetComponent<GoldPerSec>().Ending_Time = 35000;
        click.GetComponent<GirlValueCal>().MaxGirl = 170;
        grade.Total_End_Point = 67;
        grade.Total_Pointe();
        Assert.Equal(20, grade.Final_Sun);
        Assert.Equal(0, grade.Building_Time_Point);
        Assert.Equal(10, grade.Girl_point);
        Assert.Equal(9, grade.Happiness_Point);
        Assert.Equal(9, grade.Defens_Point);
        Assert.Equal(9, grade.Loss_Point);

        // The true ending counts the maxed girls afresh on each check, and her card keeps its menu.
        MessengerMenu heroine = grade.Messenger.GetComponent<MessengerMenu>();
        // Girls 1 to 16 are put at level 6 and counted twice in a row. True_Ending_for_AGB still
        // reads 0 afterwards, so the tally does not carry over from one call to the next.
        heroine.MenuNo = 3;
        for (int i = 1; i <= 16; i++) click.GetComponent<GirlValueCal>().UnitManager[i].GirlLvMe = 6;
        grade.MaxGirlCal_ForMess();
        grade.MaxGirlCal_ForMess();
        Assert.Equal(0, grade.True_Ending_for_AGB);
        // With the flag forced to 2, girl 0 reaching level 6 and calling GirlsNo moves her own
        // messenger menu to 5.
        grade.True_Ending_for_AGB = 2;
        UnitManager first = click.GetComponent<GirlValueCal>().UnitManager[0];
        first.GirlLvMe = 6;
        first.GirlsNo();
        Assert.Equal(5, first.MessengerTalk.GetComponent<MessengerMenu>().MenuNo);
    }

    [Fact]
    public void RefusalsShowTheirMessages()
    {
        GameObject click = StartGame();
        // Claiming row 1 before its counter is reached shows row 61 and pays no gems.
        Send("Achievements/Row1/Button", "UpdateReward");
        Assert.Equal(Text(61), Of<RewardButton>("Achievements/Row1/Button").NotReady.GetComponent<UILabel>().text);
        Assert.Equal(0UL, click.GetComponent<ZemControoller>().zem);

        // Raising defence spending at 10 leaves it at 10 and shows a fixed Korean notice that does
        // not come from a table row.
        Send("City/SystemGra/Item6/Plus", "IncreaseVe");
        Assert.Equal(10L, click.GetComponent<Happiness>().defense_Money);
        Assert.Equal("최대량에 도달 하였습니다.", click.GetComponent<Happiness>().notready.GetComponent<UILabel>().text);

        // With a skipped ad, Die_Live keeps the game-over window open and shows row 247.
        UnityEngine.Advertisements.Advertisement.resultForTests = UnityEngine.Advertisements.ShowResult.Skipped;
        click.GetComponent<Control_System>().Die_Win.SetActive(true);
        Send("Click", "Die_Live");
        Assert.True(click.GetComponent<Control_System>().Die_Win.activeSelf);
        Assert.Equal(Text(247), click.GetComponent<ReAds_>().notReady.GetComponent<UILabel>().text);

        // With no tower progress the reward reads 0 gems followed by row 146 in brackets, and the
        // rebirth button pays nothing.
        Send("Shop/Item5", "CallReward");
        Assert.EndsWith(" 0 " + Text(141) + " (" + Text(146) + ")", Of<UILabel>("Shop/Item5/RebirthReward").text);
        Send("Shop/Item5", "Rebirth_Button");
        Assert.Equal(0UL, click.GetComponent<ZemControoller>().zem);
    }
}
