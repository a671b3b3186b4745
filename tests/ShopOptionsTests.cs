/*
 * Exercises the shop, in-app purchases, rewarded ads, leaderboards, languages, option windows and
 * save-and-quit through the shared StartGame, Send and Engine.Run helpers. Purchases and ads are
 * steered by test switches on UnityPurchasing and Advertisement. Leaderboard and store calls are
 * checked by capturing what they print to the console. The last test saves by quitting, then
 * resets the engine and registers the scenes again to check that the next start loads the saved
 * values.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>Shop, gem packs, ads, leaderboards, languages, options and menus, save and quit.</summary>
public class ShopOptionsTests : GameTest
{
    [Fact]
    public void ShopItemShowsItsNameAndPriceAndTheTabsSwitch()
    {
        StartGame();
        // Local_Title fills the titled labels before the item card opens. The card's value then
        // shows "-", and item picture 1 is active while picture 0 is not.
        Send("Click", "Local_Title");
        Send("Shop/Packs1/Item1", "CallItemInfo");
        Assert.Equal(Of<ShopItemXml>("Click").ShopItem[1].ItemName, Of<UILabel>("InfoWindow/Name").text);
        Assert.Equal("-", Of<UILabel>("InfoWindow/Value").text); // the billing stand-in's price
        GameObject[] pictures = Of<ShopManager>("Shop/Packs1/Item1").ShpoPng;
        Assert.True(pictures[1].activeSelf);
        Assert.False(pictures[0].activeSelf);

        // The tabs fade the shop's own sections: the gem packs', then the rebirth's; the shop centres its boost item.
        Send("Shop/Toggle", "SetShopOn");
        // Each 1.1-second run lets the fades finish. The default tab leaves both the packs and the
        // rebirth item fully visible. The skill-item tab fades the packs out and shows BuyPpong,
        // which the shop's scroll view centres.
        Engine.Run(1.1f);
        Assert.Equal(1f, GameObject.Find("Shop/Packs1").GetComponent<UIWidget>().alpha);
        Assert.Equal(1f, GameObject.Find("Shop/Item5").GetComponent<UIWidget>().alpha);
        Send("Shop/Toggle", "SetShopOn_SkillITem");
        Engine.Run(1.1f);
        Assert.Equal(0f, GameObject.Find("Shop/Packs1").GetComponent<UIWidget>().alpha);
        Assert.Equal(1f, GameObject.Find("Shop/BuyPpong").GetComponent<UIWidget>().alpha);
        Assert.Same(GameObject.Find("Shop/BuyPpong"), Of<UICenterOnChild>("Shop").centeredObject);
    }

    [Fact]
    public void GemPackIsDeclinedUnlessBillingApprovesAndPricesFillTheLabels()
    {
        Click click = StartGame().GetComponent<Click>();
        ZemControoller zem = click.GetComponent<ZemControoller>();
        // Without billing approval a purchase pays nothing. Once approveForTests is set, the 30
        // and 3000 packs add 3030 to the 10 held, giving 3040, and the thanks popup shows.
        zem.zem = 10;
        Send("Click", "Buy30Sun");
        Assert.Equal(10UL, zem.zem);

        UnityPurchasing.approveForTests = true;
        Send("Click", "Buy30Sun");
        Send("Click", "Buy3000Sun");
        Assert.Equal(3040UL, zem.zem);
        Assert.True(click.GetComponent<ReAds_>().thanksSpond.activeSelf);

        Send("Click", "Local_Title");
        Send("Click", "Update_Cost");
        InappCost labels = click.GetComponent<InappCost>();
        Assert.Equal("-", labels.Title_200.text);
        Assert.Equal("tower_sun_200", labels.Cost_200.text);

        // A reloaded game scene's purchase pays that scene's wallet.
        zem = StartGame().GetComponent<ZemControoller>();
        ulong reloaded = zem.zem;
        Send("Click", "Buy30Sun");
        Assert.Equal(reloaded + 30, zem.zem);
    }

    [Fact]
    public void RewardedVideoPaysGemsASkippedOneSaysWhyAndTheDeathVideoRevives()
    {
        Click click = StartGame().GetComponent<Click>();
        ZemControoller zem = click.GetComponent<ZemControoller>();
        // A finished video pays between 1 and 5 gems, and the gem label shows the plain number. A
        // skipped video pays nothing and shows row 247.
        Send("Click", "ShowRewardedVideo");
        Assert.InRange(zem.zem, 1UL, 5UL);
        Assert.Equal(zem.zem.ToString(), zem.ZemDisplay.text);

        ulong before = zem.zem;
        Advertisement.resultForTests = ShowResult.Skipped;
        Send("Click", "ShowRewardedVideo");
        Assert.Equal(before, zem.zem);
        Assert.Equal(click.GetComponent<Button_Lo>().Localstring[247], click.GetComponent<ReAds_>().notReady.GetComponent<UILabel>().text);

        // The revive video closes the game-over window, restores happiness from 5 to 100, and gold
        // reads 0 afterwards.
        Advertisement.resultForTests = ShowResult.Finished;
        Control_System city = click.GetComponent<Control_System>();
        city.Die_Win.SetActive(true);
        click.GetComponent<Happiness>().happiness = 5;
        Send("Click", "ShowRewardedVideo_YouDie");
        Assert.False(city.Die_Win.activeSelf);
        Assert.Equal(100L, click.GetComponent<Happiness>().happiness);
        Assert.Equal(0, click.Gold);
    }

    [Fact]
    public void SignsInReportsScoresShowsTheBoardsAndOpensTheStore()
    {
        Click click = StartGame().GetComponent<Click>();
        // The user is signed in during start. Console output is redirected so the leaderboard and
        // store calls can be checked by what they print. The finally block restores it so a failed
        // assertion does not leave the redirect in place.
        Assert.True(Social.localUser.authenticated);
        var output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            click._Evented = 7;
            Send("Click", "Into_point");
            Engine.Run(0.3f);
            // Only the first report, with score 7, is checked in the output; after signing out,
            // the user must end the run authenticated again.
            Send("Click", "SignOutFromGooglePlay");
            click._Evented = 9;
            Send("Click", "Into_point");
            Engine.Run(0.3f);
            Send("Click", "RankButton");
            Send("Click", "StarPointView_Google");
        }
        finally { Console.SetOut(console); }
        Assert.True(Social.localUser.authenticated);
        Assert.Contains("(leaderboard LEADERBOARD_ID_EVENT: 7)", output.ToString());
        Assert.Contains("(open market://", output.ToString());
    }

    [Fact]
    public void EachOfTheTwelveLanguagesLoadsEveryTableAndRelabels()
    {
        StartGame();
        LocalSelecter local = Of<LocalSelecter>("Click");
        UILabel gold = Of<UILabel>("Texts/Other/Text7"), chat = Of<UILabel>("Texts/Messenger/Text194");
        // Handlers and expected selector texts pair up by index, and Local_Con must equal that
        // index. The labels are blanked first so each check proves the switch relabelled them; the
        // gold label reads "Gold" in every language.
        string[] handlers = { "English", "Korean", "ChineseSimplified", "ChineseTraditional", "Japan", "Thi", "Vietnam", "Russia", "Spanish", "Arabic", "Po", "Ge" };
        string[] names = { "Englsh", "한국어", "简体中文", "繁體中文", "日本", "ไทย", "Tiếng Việt", "русский", "Español", "Indonesia", "Englsh", "Englsh" };
        for (int i = 0; i < handlers.Length; i++)
        {
            gold.text = chat.text = local.LocalText.text = "";
            Send("Click", "Localselscter_" + handlers[i]);
            Assert.Equal(i, local.Local_Con);
            Assert.Equal(names[i], local.LocalText.text);
            Assert.Equal("Gold", gold.text);
            Assert.NotEqual("", chat.text);
        }

        // A device locale with a comma decimal point reads the tables' decimals alike.
        System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
        // de-DE uses a comma as its decimal separator. Reloading English under it must still read
        // 0.1 for the first girl's CriPow0, and the previous culture is restored even if the send
        // fails.
        System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try { Send("Click", "Localselscter_English"); }
        finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        Assert.Equal(0.1f, Of<GirlXml>("Click").girlsValue[0].CriPow0);

        // A text table with more rows than labels still labels them all.
        Button_Lo labeler = Of<Button_Lo>("Click");
        // Keeping only the first 200 buttons leaves the table with more rows than buttons, yet
        // UpdateButton must still set the gold label.
        labeler.Buttons = labeler.Buttons.Take(200).ToArray();
        gold.text = "";
        labeler.UpdateButton();
        Assert.Equal("Gold", gold.text);
    }

    [Fact]
    public void OptionsMenusAndInfoCardsShowTheirEffect()
    {
        Click click = StartGame().GetComponent<Click>();
        string[] text = click.GetComponent<Button_Lo>().Localstring;
        // Toggling music shows row 214 and clears BgmSave.
        Send("Click", "MusicOnOff");
        Assert.Equal(text[214], click.GetComponent<OptionSound>().Music.text);
        Assert.False(click.GetComponent<OptionSound>().BgmSave);

        // Opening another popup closes the options window first.
        Send("Options/Option", "PopupOption");
        GameObject options = Of<PopUpAble_1>("Options/Option").tagetPopUp;
        Assert.True(options.activeSelf);
        Send("Menu/PopUp", "PopUpAny");
        Assert.False(options.activeSelf);
        Assert.True(Of<PopUp>("Menu/PopUp").tagetPopUp.activeSelf);

        // Each menu selector titles the menu with its own row.
        Send("Menu/Selecter2", "UudateTitle");
        // Selector 2 titles the menu with row 166 and selector 3 with row 155.
        Assert.Equal(text[166], Of<UILabel>("Menu/Titlelable").text);
        Send("Menu/Selecter3", "SelectMenu");
        Assert.Equal(text[155], Of<UILabel>("Menu/Titlelable").text);

        // Cards caption their value and cost; the built tower's card shows no lock notice; the play-time goal reads as h:m:s.
        MyinfoWindow card = Of<MyinfoWindow>("InfoWindow");
        // A slot card uses effect row 62 and cost row 100. The tower card uses effect row 63 with
        // an empty lock notice. The play-time achievement card writes its ten-minute goal as
        // 0:10:0 without padding, followed by row 129.
        Send("Slots/Row0/Button/Info", "Collinfo");
        Assert.Equal(Of<Myinfo>("Slots/Row0/Button/Info").Name, card.Name.text);
        Assert.Equal(text[62], card.EffLable.text);
        Assert.Equal(text[100], card.CostLable.text);
        Send("Tower/Info", "Collinfo");
        Assert.Equal(text[63], card.EffLable.text);
        Assert.Equal("", Of<UILabel>("Tower/Info/Comasege").text);
        Send("Achievements/Row1/Info", "Collinfo_ReW");
        Assert.Equal("0:10:0 " + text[129], card.Cost.text);

        // The gacha item card takes its name from entry 3 of the item info table.
        Send("Gacha/Items/Item3", "UpdateInfo_Item");
        Assert.Equal(Of<Item_Info>("Click").ItemInfo[3].ItemName, Of<SystemInfo_Win>("SystemInfoWindow")._SystemName.text);

        // Opening the co menu turns its toggle on and centres Cobuton in its scroll.
        Send("Menu/Co", "CallCoMenu_Call");
        CallCoMenu co = Of<CallCoMenu>("Menu/Co");
        Assert.True(co.CoToggle.GetComponent<UIToggle>().value);
        Assert.Same(co.Cobuton, co.CoMenu.GetComponent<UICenterOnChild>().centeredObject);
    }

    [Fact]
    public void EscapeClosesAWindowThenAsksThenSavesAndQuitsAndTheNextRunLoadsIt()
    {
        Click click = StartGame().GetComponent<Click>();
        // Gems 77, one tower upgrade, one slot upgrade, music off and language 11 are the state
        // the quit must save.
        click.GetComponent<ZemControoller>().zem = 77;
        Send("Tower", "PerChagedUpgrade");
        Send("Slots/Row0/Button", "PerChagedUpgrade_1");
        int tower = Of<UpgradeManager>("Tower").count, slot = Of<ItemManager>("Slots/Row0/Button").count;
        Assert.True(tower > 0 && slot > 0);
        Send("Click", "MusicOnOff");
        Send("Click", "Localselscter_Ge");

        Send("Options/Option", "PopupOption");
        GameObject options = Of<PopUpAble_1>("Options/Option").tagetPopUp;
        // The first escape closes the open options window, the second shows the quit dialog and
        // the third confirms. After 2.1 seconds the engine has a quit request.
        Program.Command(new[] { "key", "Escape" });
        Assert.False(options.activeSelf);
        Assert.Null(GameObject.Find("QuitDialog"));
        Program.Command(new[] { "key", "Escape" });
        Assert.NotNull(GameObject.Find("QuitDialog"));
        Program.Command(new[] { "key", "Escape" });
        Engine.Run(2.1f);
        Assert.True(Engine.quitRequested);

        // Resetting the engine and registering the scenes again starts a new run that has to load
        // the saved state.
        Engine.Reset();
        Scenes.Register();
        click = StartGame().GetComponent<Click>();
        Assert.Equal(77UL, click.GetComponent<ZemControoller>().zem);
        Assert.Equal(tower, Of<UpgradeManager>("Tower").count);
        Assert.Equal(slot, Of<ItemManager>("Slots/Row0/Button").count);
        Assert.Equal(click.GetComponent<Button_Lo>().Localstring[214], click.GetComponent<OptionSound>().Music.text);
        Assert.Equal(11, click.GetComponent<LocalSelecter>().Local_Con);

        // loadStart reloads the saved gems, replacing the 1 set here with 77. The options quit
        // button then also requests a quit after 1.1 seconds.
        click.GetComponent<ZemControoller>().zem = 1;
        Send("Click", "loadStart");
        Assert.Equal(77UL, click.GetComponent<ZemControoller>().zem);
        Send("Options/Quit", "OnQuit");
        Engine.Run(1.1f);
        Assert.True(Engine.quitRequested);
    }
}
