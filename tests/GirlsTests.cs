/*
 * Tests the girl features, which are gem-priced upgrades, collection cards, portraits, talk lines
 * and the gacha, by driving the scene as EconomyTests does. Girl puts a girl at a chosen stage
 * without going through the gacha. Lines collects a girl's ten talk lines so that randomly chosen
 * lines can be checked by membership. Gem counts are ulong, so the checks compare with ulong
 * values.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Girl upgrades, girl cards, girl talk, the gacha.</summary>
public class GirlsTests : GameTest
{
    /// <summary>
    /// Reads one row of the localized string table from the given Click object's Button_Lo.
    /// </summary>
    static string Text(GameObject click, int row) { return click.GetComponent<Button_Lo>().Localstring[row]; }

    static string[] Lines(GameObject click, int girl)
    {
        MyTalk_Xml t = click.GetComponent<MyTalkXml>().MyTalk01[girl];
        // The ten moods of one girl's entry; a line shown by that girl must be one of these or,
        // for mini girls, one of the shared other lines.
        return new[] { t.Character, t.Happy, t.Lonely, t.Sad, t.Surpried, t.Angry, t.Doubt, t.Hope, t.Hobby, t.lovely };
    }

    static UnitManager Girl(int i, int stage)
    {
        UnitManager girl = Of<UnitManager>("Girls/Girl" + i);
        girl.GirlLvMe = stage;
        // GirlsNo runs after GirlLvMe is set so that the girl's derived state, such as GirlCost,
        // follows the forced stage; stage 0 leaves her locked.
        girl.GirlsNo();
        return girl;
    }

    [Fact]
    public void UpgradeSpendsGemsAndRaisesTheGirl()
    {
        GameObject click = StartGame();
        ZemControoller zem = click.GetComponent<ZemControoller>();
        UnitManager girl = Girl(1, 1);
        // The price is read before the upgrade because the gem checks compare with what was paid.
        ulong cost = girl.GirlCost;
        zem.zem = 100;
        Send("Girls/Girl1/Window/Upgrade", "UpgradeUnit");
        // One upgrade lifts GirlLvMe from 1 to 4, and her level label then reads 80%.
        Assert.Equal(4, girl.GirlLvMe);
        Assert.Equal(100 - cost, zem.zem);
        Assert.Equal("80%", girl.girlLv.text);
        Assert.Equal((100 - cost).ToString(), zem.ZemDisplay.text);

        // The ForABG variant is refused with row 223 and changes neither the stage nor the gems.
        Send("Girls/Girl1/Window/Upgrade", "UpgradeUnit_ForABG");
        Assert.Equal(4, girl.GirlLvMe);
        Assert.Equal(100 - cost, zem.zem);
        Assert.Equal(Text(click, 223), Of<UILabel>("Girls/Girl1/notReady").text);
    }

    [Fact]
    public void UpgradeOfALockedGirlOpensTheGachaAndTooFewGemsOpensTheShop()
    {
        GameObject click = StartGame();
        Send("Girls/Girl2/Window/Upgrade", "UpgradeUnit");
        Assert.Equal(0, Of<UnitManager>("Girls/Girl2").GirlLvMe);
        // Upgrading a girl at stage 0 opens the gacha window instead and shows row 65.
        Assert.True(GameObject.Find("Gacha/Window") != null);
        Assert.Equal(Text(click, 65), Of<UILabel>("Girls/Girl2/notReady").text);

        UnitManager girl = Girl(1, 1);
        click.GetComponent<ZemControoller>().zem = girl.GirlCost - 1;
        // The toggle is checked off first, so its later true value comes from the refused upgrade.
        Assert.False(Of<UIToggle>("Shop/Toggle").value);
        Send("Girls/Girl1/Window/Upgrade", "UpgradeUnit");
        // One gem short of GirlCost: nothing is spent, row 5 is shown and the shop opens.
        Assert.Equal(1, girl.GirlLvMe);
        Assert.Equal(girl.GirlCost - 1, click.GetComponent<ZemControoller>().zem);
        Assert.Equal(Text(click, 5), Of<UILabel>("Girls/Girl1/notReady").text);
        Assert.True(Of<UIToggle>("Shop/Toggle").value);
        Assert.True(click.GetComponent<PopupMenu>().Visuble);
    }

    [Fact]
    public void CardsPortraitsAndTheUnitWindow()
    {
        GameObject click = StartGame();
        Send("Girls/Girl2/CardButton", "OnClickCollection");
        Assert.True(GameObject.Find("Girls/Girl2/Card") != null);
        Assert.Equal(Text(click, 65), Of<UILabel>("Girls/Girl2/CardButton/Masege").text);
        Send("Girls/Girl2/Window/Pic0", "CallPic");
        Assert.Equal(Text(click, 65), Of<UILabel>("Girls/Girl2/Window/Pic0/Masege").text);
        // A locked girl's card and portrait only show row 65, and MyGirlInt stays 0.
        Assert.Equal(0, Of<UnitManager>("Girls/Girl2").MyGirlInt);

        UnitManager girl = Girl(3, 6);
        Send("Girls/Girl3/CardButton", "OnClickCollection");
        // Opening girl 3's card closes girl 2's card.
        Assert.Null(GameObject.Find("Girls/Girl2/Card"));
        Assert.True(GameObject.Find("Girls/Girl3/Card") != null);
        Assert.Equal("", Of<UILabel>("Girls/Girl3/CardButton/Masege").text);
        Send("Girls/Girl3/Window/Pic0", "CallPic");
        // Choosing a portrait sets MyGirlInt to its index plus one on both the unit and her mini
        // girl: Pic0 gives 1 and Pic1 gives 2.
        Assert.Equal(1, girl.MyGirlInt);
        Assert.Equal(1, Of<ScrollAni>("MiniGirls/MiniGirl3").MyGirlInt);
        Send("Girls/Girl3/Window/Pic1", "CallPic");
        Assert.Equal(2, Of<ScrollAni>("MiniGirls/MiniGirl3").MyGirlInt);

        Send("Gacha", "PopUpGacha");
        Send("Menu/Units", "OnClickItem");
        // Opening the unit menu closes the gacha window.
        Assert.Null(GameObject.Find("Gacha/Window"));
        Assert.True(GameObject.Find("UnitWindow") != null);
    }

    [Fact]
    public void GirlsTalkOnATimerAndWhenTapped()
    {
        GameObject click = StartGame();
        GirlTalkManager talk = click.GetComponent<GirlTalkManager>();
        string[] other = click.GetComponent<GirlOtherTalk_Box>().GirlOtherTalkTx;
        Girl(0, 1);
        talk.MyActivGirl();
        // Sets the talk timer to 4.9 so that 0.2 s of running is enough for a timed line to
        // appear.
        talk.t = 4.9f;
        Engine.Run(0.2f);
        Assert.Contains(Of<UILabel>("MiniGirls/MiniGirl0/TalkGirl/TalkBox/TalkString").text, Lines(click, 0).Concat(other));
        Engine.Run(4f);
        // The talk box is gone 4 s later.
        Assert.Null(GameObject.Find("MiniGirls/MiniGirl0/TalkGirl/TalkBox"));

        Send("Girls/Girl0/Talk", "ClickTalk");
        // Tapping Talk in the girl's window draws only from her own lines, not from the shared
        // lines.
        Assert.Contains(Of<UILabel>("Girls/Girl0/Window/Portrait/TalkBox/TalkString").text, Lines(click, 0));
        Send("MiniGirls/MiniGirl1", "CallActGirl");
        // MiniGirl1 is not made the active girl, while the unlocked MiniGirl0 is.
        Assert.NotSame(GameObject.Find("MiniGirls/MiniGirl1"), talk.ActGirlClick);
        Send("MiniGirls/MiniGirl0", "CallActGirl");
        Assert.Same(GameObject.Find("MiniGirls/MiniGirl0"), talk.ActGirlClick);
        Assert.Contains(Of<UILabel>("MiniGirls/MiniGirl0/TalkGirl/TalkBox/TalkString").text, Lines(click, 0).Concat(other));
        // The label is cleared so that the next check proves CallTalknGirl wrote a new line.
        Of<UILabel>("MiniGirls/MiniGirl0/TalkGirl/TalkBox/TalkString").text = "";
        Send("MiniGirls/MiniGirl0", "CallTalknGirl");
        Assert.Contains(Of<UILabel>("MiniGirls/MiniGirl0/TalkGirl/TalkBox/TalkString").text, Lines(click, 0).Concat(other));
    }

    [Fact]
    public void GachaDrawsChargeGemsAndRaiseItemsAndGirlsThenADuplicateSells()
    {
        GameObject click = StartGame();
        ZemControoller zem = click.GetComponent<ZemControoller>();
        GachaSystem gacha = click.GetComponent<GachaSystem>();
        zem.zem = 100;
        Send("Gacha", "PopUpGacha");
        Assert.True(GameObject.Find("Gacha/Window") != null);

        Send("GachaButton", "OnClickGachaCoin");
        Assert.True(GameObject.Find("GachaCollider") != null);
        Send("Click", "CallGacha_Coin");
        Assert.Equal(1, gacha.gachaItem_vol_2[0]);
        Assert.Equal("Item 0", gacha.ItemName.text);
        Send("Gacha/Card", "CallCardGacha");
        Engine.Run(0.6f);
        Send("Gacha/Card", "HaveCallCard");
        Assert.True(Of<GachaPlay>("Gacha/Card").cardBack.activeSelf && Of<GachaPlay>("Gacha/Card").close.activeSelf);
        Send("GachaButton", "OnClickGachaCoin_End");
        // The coin draw costs 5 gems, taking 100 down to 95.
        Assert.Equal(95UL, zem.zem);

        // Items add per tap, per second or to event money, in turn.
        gacha.gachaItem_vol_2[1] = gacha.gachaItem_vol_2[2] = 1;
        Send("Click", "Card_Type");
        Item_Info items = click.GetComponent<Item_Info>();
        Assert.Equal(long.Parse(items.ItemInfo[1].ItemValue), click.GetComponent<GoldPerSec>().SecMoney);
        // Items 1 and 2 set SecMoney and EventMoney to their ItemValue from the item table.
        Assert.Equal(long.Parse(items.ItemInfo[2].ItemValue), click.GetComponent<Click>().EventMoney);

        Send("Girls", "GachaHipass");
        Assert.True(Of<UIToggle>("Girls/SuperGacha").value);
        Send("GachaButton", "OnClickGachaSun");
        Send("Click", "CallGacha_Sun");
        Send("GachaButton", "OnClickGachaSun_End");
        Assert.Equal(1, Of<UnitManager>("Girls/Girl0").GirlLvMe);
        // The sun draw costs 30 gems, taking 95 down to 65, and raises Girl0 to stage 1.
        Assert.Equal(65UL, zem.zem);

        // A sun draw's skill bonus adds no item.
        bool bonus = false;
        // Twenty direct CallGacha_Sun calls run with a seeded generator, so whether a bonus shows
        // is repeatable; these calls spend no gems, as the 65 + CardCost check after the loop
        // shows.
        for (int i = 0; i < 20; i++)
        {
            int held = gacha.gachaItem_vol_2.Sum();
            Send("Click", "CallGacha_Sun");
            bonus |= gacha.gachaItem_4.Any(b => b.activeSelf);
            // Each draw raises the held item total by exactly the number of item slots shown, so a
            // skill bonus adds nothing to it.
            Assert.Equal(held + gacha.gachaItem_2_1.Count(item => item.activeSelf), gacha.gachaItem_vol_2.Sum());
        }
        Assert.True(bonus);

        gacha.gachaItem_vol[0] = 1;
        Send("Click", "SellGirlCard");
        Assert.Equal(0, gacha.gachaItem_vol[0]);
        // Selling a held card removes one and pays CardCost in gems; a second sale with none left
        // pays nothing.
        Assert.Equal(65UL + gacha.CardCost, zem.zem);
        Assert.Equal(zem.zem.ToString(), zem.ZemDisplay.text);
        Send("Click", "SellGirlCard");
        Assert.Equal(65UL + gacha.CardCost, zem.zem);
    }

    [Fact]
    public void GachaWithTooFewGemsOpensTheShopAndChargesNothing()
    {
        GameObject click = StartGame();
        ZemControoller zem = click.GetComponent<ZemControoller>();
        zem.zem = 4;
        Send("GachaButton", "OnClickGachaCoin");
        // 4 gems is below the coin draw's 5: no draw collider appears, a message shows and the
        // shop opens.
        Assert.Null(GameObject.Find("GachaCollider"));
        Assert.True(GameObject.Find("GachaButton/Messege_1") != null);
        Assert.True(Of<UIToggle>("Shop/Toggle").value);

        Of<UIToggle>("Shop/Toggle").value = false;
        zem.zem = 29;
        Send("GachaButton", "OnClickGachaSun");
        Send("GachaButton", "OnClickGachaSun_End");
        Assert.Null(GameObject.Find("GachaCollider"));
        Assert.True(Of<UIToggle>("Shop/Toggle").value);
        // 29 gems is below the sun draw's 30, so the draw is refused and nothing is charged.
        Assert.Equal(29UL, zem.zem);
    }
}
