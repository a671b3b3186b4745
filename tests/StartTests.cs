/*
 * Covers the scene flow from the title to the game and the basic gold loop, checking progress
 * through the scene name in Engine.activeScene.
 */
using UnityEngine;
using Xunit;

/// <summary>The start, a new or continued game, tapping for gold.</summary>
public class StartTests : GameTest
{
    [Fact]
    public void TitleLoadingScenesThenGame()
    {
        // AnyKey only moves on once each screen is ready: the title needs Start_ and half a
        // second, and the loading screen needs its 2.5-second wait. One second into the infinity
        // scene the bar is between half and 0.6 full, and the percent label is the fill times 100
        // with no decimals.
        Scenes.Start();
        Send("Title", "Start_");
        Engine.Run(0.5f);
        Send("Title", "AnyKey");
        Engine.Run(0.1f);
        Assert.Equal("ss", Engine.activeScene);
        Send("Loading", "AnyKey");
        Engine.Run(0.1f);
        Assert.Equal("ss", Engine.activeScene);
        Engine.Run(2.5f);
        Send("Loading", "AnyKey");
        Engine.Run(0.1f);
        Assert.Equal("infinity", Engine.activeScene);
        Engine.Run(1f);
        float fill = Of<UnityEngine.UI.Image>("Loading/loadingBar").fillAmount;
        Assert.InRange(fill, 0.5f, 0.6f);
        Assert.Equal((fill * 100f).ToString("f0"), Of<UnityEngine.UI.Text>("Loading/percent").text);
        Engine.Run(1.5f);
        Assert.Equal("zico", Engine.activeScene);
        Assert.NotNull(GameObject.Find("Click"));
    }

    [Fact]
    public void NewGameStartsWithGoldAndLabelsThenASecondRunContinues()
    {
        Click click = StartGame().GetComponent<Click>();
        // A new game starts with 888888 gold, shown with thousands separators and the Gold suffix.
        // SaveIT stores 1234, which the next run loads after the reset.
        Assert.Equal(888888, click.Gold);
        Assert.Equal("Gold", Of<UILabel>("Texts/Other/Text7").text);
        Assert.Equal("888,888Gold", click.GoldDisplay.text);
        click.Gold = 1234;
        Send("Click", "SaveIT");

        Engine.Reset();
        Scenes.Register();
        click = StartGame().GetComponent<Click>();
        Assert.Equal(1234, click.Gold);
    }

    [Fact]
    public void TapAddsThePerTapValueAndShowsIt()
    {
        Click click = StartGame().GetComponent<Click>();
        long before = click.Gold;
        // The check is at least GoldPerClick rather than equal, since a tap may pay more. The
        // display is the gold grouped by thousands followed by "Gold".
        Send("TapArea", "OtherClick");
        long paid = click.Gold - before;
        Assert.True(paid >= click.GoldPerClick, "paid " + paid);
        Assert.Equal(string.Format("{0:###,###,###}", click.Gold) + "Gold", click.GoldDisplay.text);
    }
}
