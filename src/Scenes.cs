// The scenes, built in code in place of Unity's scene files: the title, the two loading scenes and
// the game ("zico"). Each script is placed on the object the code implies; Bind then joins the
// fields the scene leaves unassigned, as DESIGN.md "The start and the scenes" describes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Scenes
{
    public const int Slots = 10, Lands = 10, GirlCount = 32, Floors = 113, Rewards = 11, ItemCards = 52;

    static readonly Type[] placeholderParts =
    {
        typeof(UILabel), typeof(UISprite), typeof(UITexture), typeof(UISlider), typeof(UIToggle), typeof(TweenAlpha),
        typeof(TweenScale), typeof(TweenPosition), typeof(TweenRotation), typeof(TweenColor), typeof(BoxCollider),
        typeof(Animator), typeof(Rigidbody2D), typeof(UICenterOnChild),
    };

    /// <summary>Sizes of the arrays that the code indexes but never creates, by field name.</summary>
    static readonly Dictionary<string, int> sizes = new Dictionary<string, int>
    {
        { "Lv", Rewards }, { "gachaItem_vol", GirlCount }, { "gachaItem_vol_2", ItemCards },
        { "gridNoLength", Slots }, { "LandCount", Lands }, { "activeCoBool", GirlCount }, { "TutoIPic", 14 }, { "ShpoPng", 7 },
        { "Tuto_Pics", 3 }, { "gachaItem", GirlCount }, { "gachaItem_2", 50 }, { "gachaItem_3", 2 }, { "gachaItem_2_1", 50 },
        { "gachaItem_4", 2 }, { "eventList", 5 }, { "EventSound", 2 }, { "Sfx_Other", 1 }, { "SfxList", 1 }, { "AutoCoin", Slots },
        { "TouchCoin_", 3 }, { "Girls", GirlCount + 8 }, { "GirlsTalklist", 2 }, { "landBuildingList", ItemCards + 8 },
    };

    public static void Register()
    {
        Engine.RegisterScene("title", Title);
        Engine.RegisterScene("ss", Ss);
        Engine.RegisterScene("infinity", Infinity);
        Engine.RegisterScene("zico", Zico);
    }

    /// <summary>The start: numbers read as Unity reads them, the scenes registered, the title loaded.</summary>
    public static void Start()
    {
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Register();
        SceneManager.LoadScene("title");
    }

    public static GameObject[] Roots() { return SceneManager.GetActiveScene().GetRootGameObjects(); }

    static void Title()
    {
        Make("Title", typeof(StartScript));
        Bind();
    }

    static void Ss()
    {
        NowLoding loading = Make("Loading", typeof(NowLoding)).GetComponent<NowLoding>();
        Bind();
        loading.StartLoding.SetActive(false);
        loading.MainTema.SetActive(false);
    }

    static void Infinity()
    {
        Make("Loading", typeof(LoadingScript)).GetComponent<LoadingScript>().loadingTime = 2f;
        Bind();
    }

    /// <summary>The game scene.</summary>
    static void Zico()
    {
        GameObject click = Make("Click", typeof(Click), typeof(ZemControoller), typeof(ReAds_), typeof(EventController),
            typeof(Button_Lo), typeof(PopupMenu), typeof(SaveSystemIT), typeof(ActiveCo), typeof(GirlTalkManager),
            typeof(GoldPerSec), typeof(GirlValueCal), typeof(Happiness), typeof(Control_System), typeof(Ending_Point_Cal),
            typeof(ItemManager_Main), typeof(GachaSystem), typeof(TouchEffct), typeof(LocalSelecter), typeof(OtherTextXml),
            typeof(LandXml), typeof(AccoplishXml), typeof(CheerXml), typeof(GirlXml), typeof(Item_Info), typeof(ItemValueXml),
            typeof(Management_Info_Xml), typeof(MyTalkXml), typeof(ShopItemXml), typeof(TutoXml), typeof(Value_XML),
            typeof(Tutostart), typeof(MessengerTextXml), typeof(middleTextXml), typeof(GirlMessegeXml), typeof(OptionSound),
            typeof(Messenger_Lo), typeof(Messenger_Lo_Middle), typeof(GirlMessenger_Lo), typeof(GirlOtherTalk_Box),
            typeof(InappCost), typeof(UnityIAPManager), typeof(GooglePlayGamesMgr), typeof(GridItemList), typeof(buildEffect),
            typeof(CoList1), typeof(LandList));
        var named = new Dictionary<string, GameObject>();
        foreach (string n in new[] { "click", "Click", "click_", "My_Click", "SaveSys", "SaveIt", "Clicks" }) named[n] = click;

        // Text labels: one per row of each text table the labelers fill. The messenger's first 48 rows are the chat
        // entries (three a chapter) and row 193 the guide's name in her menu.
        click.GetComponent<Button_Lo>().Buttons = Labels(i => "Texts/Other/Text" + i, 260);
        click.GetComponent<Messenger_Lo>().Buttons = Labels(i => i < 48 ? "Messenger/TalkScroll/Talk" + i
            : i == 193 ? "Messenger/Menu0/Name" : "Texts/Messenger/Text" + i, 197);
        click.GetComponent<Messenger_Lo_Middle>().Buttons = Labels(i => "Texts/Middle/Text" + i, 1);
        click.GetComponent<GirlMessenger_Lo>().Buttons = Labels(i => "Texts/GirlMessenger/Text" + i, 1);

        // The tower and its floors.
        GameObject tower = Make("Tower", typeof(UpgradeManager));
        // The tower's card: its value is per click, and the tower stands from the start, so its lock cover stays hidden.
        Myinfo towerInfo = Make("Tower/Info", typeof(Myinfo)).GetComponent<Myinfo>();
        towerInfo.Efflable_No = 63;
        towerInfo.UnknowBuilding = Make("Tower/Info/UnknowBuilding");
        towerInfo.UnknowBuilding.SetActive(false);
        UpgradeManager upgrade = tower.GetComponent<UpgradeManager>();
        upgrade.Buildings = Many(Floors, i => Make("Tower/Floors/Floor" + i, typeof(ItemSet)));
        foreach (string n in new[] { "Upgread", "upgreadManager", "UpgradeManager_R", "_Upgrade", "upgreadeButton" }) named[n] = tower;

        // Building slots: a row each, with its "Button" carrying ItemManager; slot i's building is tower floor i,
        // so it opens when StartActiveBuilding turns that floor on (tower level 10·i).
        GridItemList grid = click.GetComponent<GridItemList>();
        grid.gridItems = upgrade.Buildings.Take(Slots).ToArray();
        upgrade.ableDisable = Many(Slots, i => Make("Slots/Row" + i));
        GameObject[] slotButtons = Many(Slots, i => Make("Slots/Row" + i + "/Button", typeof(ItemManager)));
        for (int i = 0; i < Slots; i++)
        {
            slotButtons[i].GetComponent<ItemManager>().gridNo = i;
            // The slot's card: its value is per second, and it is locked while the slot shows its unknown cover.
            Myinfo info = Make("Slots/Row" + i + "/Button/Info", typeof(Myinfo)).GetComponent<Myinfo>();
            info.TargetBuilding = i;
            info.Efflable_No = 62;
            info.UnknowBuilding = slotButtons[i].GetComponent<ItemManager>().unknown = Make("Slots/Row" + i + "/Button/unknown");
        }
        click.GetComponent<SaveSystemIT>().itemManager = slotButtons;
        click.GetComponent<ItemManager_Main>().itemManagerIst = slotButtons.Select(b => b.GetComponent<ItemManager>()).ToArray();
        click.GetComponent<EventController>().bildings = grid.gridItems;
        named["PowerUpButton"] = slotButtons[0];

        // Lands: the plots in town, their buttons, and the land window.
        click.GetComponent<LandList>().landList = Many(Lands, i => Make("Town/Plot" + i));
        for (int i = 0; i < Lands; i++)
        {
            Make("Town/Plot" + i + "/Land");
            Make("Town/Plot" + i + "/Empt");
        }
        GameObject landWindow = Make("LandWindow", typeof(Land_Manager1), typeof(LandBuildingList));
        landWindow.GetComponent<Land_Manager1>().LandBuil = landWindow.GetComponent<LandBuildingList>();
        landWindow.GetComponent<Land_Manager1>().landButton = Many(Lands, i =>
        {
            GameObject b = Make("Lands/Land" + i, typeof(LandManager1), typeof(PopUpAble));
            Make("Lands/Land" + i + "/Land");
            b.GetComponent<LandManager1>().LandNo = i;
            b.GetComponent<LandManager1>().gridNo = i;
            b.GetComponent<LandManager1>().ThisButton = b;
            return b;
        });
        Make("LandWindow/Buy", typeof(UpgeradLand));
        Make("LandWindow/Check", typeof(ChackAbleLand));
        foreach (string n in new[] { "Land_Mana_1", "LandWindows", "LandWin" }) named[n] = landWindow;

        // Girls: under the gacha shortcut, each with her card, window, talk box, portraits and messenger menu.
        Make("Girls", typeof(GaChaHiPass));
        GameObject messengerIcon = Make("MessengerIcon", typeof(CallMessenger));
        // The chat: chapter k's three entries, hidden until a chat shows them; each menu names the chat's one title (Menu).
        GameObject talkScroll = Make("Messenger/TalkScroll", typeof(AbleDisAbleTalk));
        for (int k = 0; k < 16; k++)
            typeof(AbleDisAbleTalk).GetField("TalksList_" + k).SetValue(talkScroll.GetComponent<AbleDisAbleTalk>(),
                Many(3, j => Make("Messenger/TalkScroll/Talk" + (3 * k + j))));
        foreach (Transform entry in talkScroll.transform.Cast<Transform>().ToArray()) entry.gameObject.SetActive(false);
        GameObject guide = Menu("Messenger/Menu0");
        guide.GetComponent<MessengerMenu>().Name = Make("Messenger/Menu0/Name");
        // The guide's chat drives the tutorial: its chapters 2, 4 and 5 look for Pic_No 3 and Tuto_1 1.
        guide.GetComponent<MessengerMenu>().ViewTalk.GetComponent<ViewTalkManager>().Pic_No = 3;
        guide.GetComponent<MessengerMenu>().ViewTalk.GetComponent<ViewTalkManager>().Tuto_1 = 1;
        var menus = new List<GameObject> { guide };
        var girls = new GameObject[GirlCount];
        var minis = new GameObject[GirlCount];
        for (int i = 0; i < GirlCount; i++)
        {
            string p = "Girls/Girl" + i;
            girls[i] = Make(p, typeof(UnitManager));
            UnitManager unit = girls[i].GetComponent<UnitManager>();
            unit.GirlNo = i;
            unit.MiniLable = Make(p + "/CardButton", typeof(PopUpAble));
            Make(p + "/CardButton/Label");
            Make(p + "/CardButton/Unknown");
            unit.MiniLable.GetComponent<PopUpAble>()._this = unit.MiniLable;
            unit.MiniLable.GetComponent<PopUpAble>().tagetPopUp = Make(p + "/Card");
            unit.MiniLable.GetComponent<PopUpAble>().tagetPopUp.tag = "Card";
            unit.GirlWindows = Make(p + "/Window");
            Make(p + "/Window/Flash");
            GameObject portrait = Make(p + "/Window/Portrait");
            GameObject[] stages = Many(3, k => Make(p + "/Window/Portrait/Stage" + k));
            unit.girlAlpha = stages[0];
            unit.girlAlpha_2 = stages[1];
            unit.girlAlpha_3 = stages[2];
            Make(p + "/Window/Portrait/TalkBox").tag = "Talk";
            Make(p + "/Window/Portrait/TalkBox/TalkString");
            unit.GirlTalk = Make(p + "/Talk", typeof(TalkWindowBig));
            unit.GirlTalk.GetComponent<TalkWindowBig>().Girl = portrait;
            for (int k = 0; k < stages.Length; k++)
            {
                GameObject pic = Make(p + "/Window/Pic" + k, typeof(GirlPicSelecter));
                pic.GetComponent<GirlPicSelecter>().picNo = k;
                pic.GetComponent<GirlPicSelecter>().GirlWindow = girls[i];
                pic.GetComponent<GirlPicSelecter>().talkBox = unit.GirlTalk;
                pic.GetComponent<GirlPicSelecter>().girlPic1 = stages[0];
                pic.GetComponent<GirlPicSelecter>().girlPic2 = stages[1];
                pic.GetComponent<GirlPicSelecter>().girlPic3 = stages[2];
                pic.GetComponent<GirlPicSelecter>().flash = Make(p + "/Window/Flash");
            }
            Make(p + "/Window/Upgrade", typeof(UpgeradUnit)).GetComponent<UpgeradUnit>().GirlWindows = unit.GirlWindows;
            minis[i] = Make("MiniGirls/MiniGirl" + i, typeof(ScrollAni), typeof(CallTalk));
            minis[i].GetComponent<CallTalk>().GirlsNo = i;
            minis[i].GetComponent<ScrollAni>().TalkGirl = Make("MiniGirls/MiniGirl" + i + "/TalkGirl");
            minis[i].GetComponent<ScrollAni>().TalkGirl_TalkBox = Make("MiniGirls/MiniGirl" + i + "/TalkGirl/TalkBox");
            minis[i].GetComponent<ScrollAni>().TalkGirl_TalkString = Make("MiniGirls/MiniGirl" + i + "/TalkGirl/TalkBox/TalkString");
            unit.MiniGirl = minis[i];
            unit.MessengerTalk = Menu("Messenger/Menu" + (i + 1));
            unit.MessengerTalk.GetComponent<MessengerMenu>().Pic_No = i + 1;
            unit.girlname = Make(p + "/girlname").GetComponent<UILabel>();
            unit.MessengerTalk.GetComponent<MessengerMenu>().Name = unit.girlname.gameObject;
            menus.Add(unit.MessengerTalk);
        }
        click.GetComponent<SaveSystemIT>().Girls = girls;
        click.GetComponent<GirlValueCal>().UnitManager = girls.Select(g => g.GetComponent<UnitManager>()).ToArray();
        click.GetComponent<GirlTalkManager>().MiniGirl = minis;
        click.GetComponent<GirlTalkManager>().ActivGirl = new GameObject[0];
        click.GetComponent<Ending_Point_Cal>().Messenger = menus[1];
        menus[1].GetComponent<MessengerMenu>().ViewTalk.GetComponent<ViewTalkManager>().Pic_No = 7;
        messengerIcon.GetComponent<CallMessenger>().MessengerMenus = menus.ToArray();
        click.GetComponent<ActiveCo>().ActiveCoper = Many(GirlCount, i => Make("Collection/Co" + i, typeof(ItemSet)));
        for (int i = 0; i < GirlCount; i++) click.GetComponent<ActiveCo>().ActiveCoper[i].GetComponent<ItemSet>().MyGirl = girls[i].GetComponent<UnitManager>();
        Make("Messenger/GirlPicView", typeof(GirlPic_View));
        // The messenger window: the icon opens it, its Close button closes it.
        named["Messenger"] = Make("Messenger");
        Make("Messenger/Close", typeof(nomalClick)).GetComponent<nomalClick>().DisAbled = named["Messenger"];
        Make("Mytalk").tag = "Mytalk";
        Make("Mytalk/MiniGirls");
        Make("MiniGirlTalk").tag = "MiniGirlTalk";
        Make("Arow").tag = "Arow";
        foreach (string n in new[] { "Call_Messenger", "NewMessenger", "MessengerIcon", "MiniMessengerIcon", "MessengerWin" }) named[n] = messengerIcon;
        named["TweenGirl"] = guide;
        named["ScrllBar"] = talkScroll;
        named["viewPIC"] = GameObject.Find("Messenger/GirlPicView");
        named["MiniGirlTalk"] = GameObject.Find("MiniGirlTalk");
        named["Arow"] = GameObject.Find("Arow");

        // Gacha.
        GameObject gachaButton = Make("GachaButton", typeof(PopUpAble_1), typeof(OnClickGacha));
        Make("Gacha", typeof(GachaManger)).GetComponent<GachaManger>().tagetPopUp = Make("Gacha/Window");
        gachaButton.GetComponent<PopUpAble_1>().tagetPopUp = Make("Gacha/Window");
        Make("Gacha/Window").tag = "PopUp";
        Make("Gacha/Info", typeof(Myinfo));
        GameObject gachaCard = Make("Gacha/Card", typeof(GachaPlay));
        GameObject gachaHide = Make("Gacha/Hide", typeof(AbleDidAble));
        gachaHide.GetComponent<AbleDidAble>().AbleDisAbleList = new GameObject[0];
        GameObject infoWin = Make("SystemInfoWindow", typeof(SystemInfo_Win), typeof(LandBuildingList));
        infoWin.GetComponent<SystemInfo_Win>().MyInfoList = infoWin.GetComponent<LandBuildingList>();
        click.GetComponent<GachaSystem>().Items = Many(ItemCards, i =>
        {
            GameObject card = Make("Gacha/Items/Item" + i, typeof(SystemInfoPopUp));
            card.GetComponent<SystemInfoPopUp>().InfoNo = i;
            return card;
        });
        click.GetComponent<GachaSystem>().ItemSet = new ItemSet[0];
        click.GetComponent<GachaSystem>().CardCost = 5;
        // Items add per tap (0), per second (1) or to event money (2), in turn.
        click.GetComponent<GachaSystem>().gachaItem_Type = Enumerable.Range(0, ItemCards).Select(i => i % 3).ToArray();
        named["GachaButton"] = gachaButton;
        named["SetCard"] = gachaCard;
        named["AbleDisAble"] = gachaHide;
        named["SystemInfo"] = infoWin;
        named["IsGacha"] = Make("GachaOpen");
        named["collider_1"] = Make("GachaCollider");
        named["collider_1"].tag = "GachaCollider";

        // Cheer, critical, skills.
        Make("Cheer", typeof(CheerUp)).GetComponent<CheerUp>().coolTime = 10f;
        GameObject cheer1 = Make("CheerUpgrade1", typeof(CheerManger_1));
        GameObject cheer2 = Make("CheerUpgrade2", typeof(CheerManger_2));
        Make("CheerUpgrade1/Info", typeof(Myinfo));
        Make("CheerUpgrade2/Info", typeof(Myinfo)).GetComponent<Myinfo>().Cheer_No = 1;
        foreach (string n in new[] { "Tween_1_Cheer", "Cheer_1" }) named[n] = cheer1;
        foreach (string n in new[] { "Tween_2_Cheer", "Cheer_2" }) named[n] = cheer2;
        CriticalPer chance = Make("CriticalChance", typeof(CriticalPer)).GetComponent<CriticalPer>();
        chance.cost = 100;
        chance.itemName = "Critical chance";
        CriticalUpgrade power = Make("CriticalPower", typeof(CriticalUpgrade)).GetComponent<CriticalUpgrade>();
        power.cost = 100;
        power.itemName = "Critical power";
        GameObject ppong = Make("SkillPpong", typeof(SkillButton));
        ppong.GetComponent<SkillButton>().Button_ = Make("SkillPpong/Label");
        ppong.GetComponent<SkillButton>().clickbuster = 10;
        ppong.GetComponent<SkillButton>().coolTimeMax = 20f;
        GameObject time = Make("SkillTime", typeof(SkillButton_GPS));
        time.GetComponent<SkillButton_GPS>().Button_ = Make("SkillTime/Label");
        time.GetComponent<SkillButton_GPS>().autobuster = 10;
        time.GetComponent<SkillButton_GPS>().coolTimeMax_a = 20f;
        foreach (string n in new[] { "skillObj_1", "Skill_Ppong" }) named[n] = ppong;
        foreach (string n in new[] { "skillObj_2", "Skill_Time" }) named[n] = time;
        Make("Shop/BuyPpong", typeof(ItemBuy)).GetComponent<ItemBuy>().SkillButton = ppong;
        Make("Shop/BuyTime", typeof(ItemBuy)).GetComponent<ItemBuy>().SkillButton = time;

        // Achievements: a row each with its Info, Name, Value, Reward and Button.
        GameObject acc = Make("Achievements", typeof(AccManager));
        acc.GetComponent<AccManager>()._RewardList = Many(Rewards, i =>
        {
            string p = "Achievements/Row" + i;
            GameObject row = Make(p);
            // The card's goal reads in the unit AccManager shows beside it; the play-time goal is h:m:s text.
            Myinfo info = Make(p + "/Info", typeof(Myinfo)).GetComponent<Myinfo>();
            info.Re_No = new[] { 128, 129, 130, 131, 132, 133, 134, 135, 136, 138, 137 }[i];
            if (i == 1) info.TargetBuilding = 1;
            foreach (string c in new[] { "Name", "Value", "Reward" }) Make(p + "/" + c);
            Make(p + "/Button", typeof(RewardButton)).GetComponent<RewardButton>().RewardList = i;
            Make(p + "/Button/Label");
            return row;
        });
        foreach (string n in new[] { "Acc", "Reward" }) named[n] = acc;

        // Tutorial and quests.
        GameObject tuto = Make("Tutorial", typeof(TuTotialManager));
        GameObject quest = Make("QuestIcon", typeof(QeastMenager));
        // The quest card opens and closes as one window; the quest button is the icon, shown when a quest is ready.
        QeastMenager questCard = quest.GetComponent<QeastMenager>();
        questCard.TutoWin = questCard.DisAbled = Make("QuestIcon/TutoWin");
        questCard.TutoWin.tag = "PopUp";
        named["QuestButton"] = quest;
        // The tutorial pictures: pages side by side in a clipped panel; the page centred shows its text.
        TutoScroll pictures = Make("TutoPictures", typeof(TutoScroll)).GetComponent<TutoScroll>();
        pictures.TutoScoll = Make("TutoPanel", typeof(UIPanel));
        pictures.Tuto_Pics = Many(3, i =>
        {
            GameObject page = Make("TutoPanel/Page" + i, typeof(CenterMessege), typeof(UILabel));
            page.transform.localPosition = new Vector3(400 * i, 0, 0);
            page.GetComponent<CenterMessege>().InfoInt = i;
            page.GetComponent<CenterMessege>().Talks = Make("TutoPanel/Talks");
            return page;
        });
        foreach (string n in new[] { "Tuto", "ClickArow" }) named[n] = tuto;
        named["TutoIcon_Mini"] = quest;

        // Shop, rebirth, ending, the game-over window.
        GameObject shopToggle = Make("Shop/Toggle", typeof(SetShop), typeof(UIToggle));
        named["toggle"] = shopToggle;
        GameObject[] shop = Many(7, i =>
        {
            // The gem packs (items 1-4 and 6) sit in the shop's first two sections.
            GameObject item = Make("Shop/" + (i == 0 || i == 5 ? "" : i < 4 ? "Packs1/" : "Packs2/") + "Item" + i, typeof(ShopManager), typeof(PopUp));
            item.GetComponent<ShopManager>().ShopListNo = i;
            return item;
        });
        // The tabs fade the shop's sections: the two of gem packs, then the other items; the shop scrolls to the boost item.
        SetShop tabs = shopToggle.GetComponent<SetShop>();
        tabs.Menu_1 = Make("Shop/Packs1");
        tabs.Menu_2 = Make("Shop/Packs2");
        tabs.Menu_3 = shop[0];
        tabs.Menu_4 = shop[5];
        tabs.Menu_5 = tabs.Skill_Buy_Button = Make("Shop/BuyPpong");
        tabs.Menu_6 = Make("Shop/BuyTime");
        tabs.Skill_Buy_Button_Scroll = Make("Shop");
        // Sections 3-6 are only played forward, which shows them; the gem packs show when played in reverse.
        foreach (GameObject section in new[] { tabs.Menu_3, tabs.Menu_4, tabs.Menu_5, tabs.Menu_6 })
        {
            section.GetComponent<TweenAlpha>().from = 0f;
            section.GetComponent<TweenAlpha>().to = 1f;
        }
        click.GetComponent<Control_System>().ShopMana = shop[5].GetComponent<ShopManager>();
        // The game-over window, hidden at the start; not one of the popups that a tower upgrade closes.
        click.GetComponent<Control_System>().Die_Win = Make("Click/Die_Win");
        Make("Shop/Rebirth", typeof(REbrith));
        Make("Shop/RebirthE", typeof(REbrith_E));
        named["Ending"] = Make("Ending", typeof(Lable_Messege));
        named["InfoWindow"] = Make("InfoWindow", typeof(MyinfoWindow), typeof(LandBuildingList));
        named["InfoWindow"].GetComponent<MyinfoWindow>().MyBuildingList = named["InfoWindow"].GetComponent<LandBuildingList>();
        Make("InfoWindow/LandWin");
        // The shop items show in that same window: its name, info and value labels, one picture per item.
        GameObject[] shopPics = Many(shop.Length, i => Make("InfoWindow/LandWin/ShopPic" + i));
        foreach (ShopManager item in shop.Select(s => s.GetComponent<ShopManager>()))
        {
            item.InfoWindowName = Make("InfoWindow/Name").GetComponent<UILabel>();
            item.InfoWindowInfo = Make("InfoWindow/Info").GetComponent<UILabel>();
            item.InfoWindowValue = Make("InfoWindow/Value").GetComponent<UILabel>();
            item.ShpoPng = shopPics;
        }

        // The city: a gauge for each figure (Value_Item) that SystemGra (1-15), SystemGra1 (1-16) and SystemGra2 (1-10)
        // show; on the policy ones Plus and Minus step the policy.
        foreach ((Type t, int item) in new[] { (typeof(SystemGra), 15), (typeof(SystemGra1), 16), (typeof(SystemGra2), 10) }
            .SelectMany(g => Enumerable.Range(1, g.Item2).Select(i => (g.Item1, i))))
        {
            string p = "City/" + t.Name + "/Item" + item;
            t.GetField("Value_Item").SetValue(Make(p, t).GetComponent(t), item);
            foreach (string part in new[] { "Sprite", "Label" }) Make(p + "/" + part);
            Make(p + "/Plus", typeof(ClickPlus));
            Make(p + "/Minus", typeof(ClickPlus));
        }
        Make("City/HappinessBar", typeof(HappinessVuew));

        // Buttons, menus and windows.
        named["TutoWinSound"] = Make("Sounds/TutoWinSound", typeof(UiaSound));
        named["Goodbye"] = Make("Sounds/Goodbye", typeof(UiaSound));
        GameObject quit = Make("QuitDialog", typeof(QuitEscButton));
        named["Quit"] = quit;
        Make("TapArea", typeof(TapOther));
        Make("Options/Option", typeof(PopUpAble_1));
        Make("Options/Sfx", typeof(UisfxOnOff));
        Make("Options/Quit", typeof(QuitButton));
        // The menu's three selector buttons, each titling the menu with the row SelectMenu_for_Main gives its pop-up.
        named["Titlelable"] = named["MenuTitle"] = Make("Menu/Titlelable");
        for (int i = 1; i <= 3; i++)
        {
            int title = new[] { 110, 166, 155 }[i - 1];
            named["PopUp_Selecter" + i] = Make("Menu/PopUp_Selecter" + i);
            named["Selecter" + i] = Make("Menu/Selecter" + i, typeof(MenuTitle), typeof(MenuTitleCall));
            named["Selecter" + i].GetComponent<MenuTitle>().Titleint = title;
            named["Selecter" + i].GetComponent<MenuTitleCall>().Title_No = title;
        }
        Make("Menu/Co", typeof(CallCoMenu));
        Make("Menu/EnAble", typeof(EnAbleDisAble));
        Make("Menu/Scroll", typeof(ScrollView));
        Make("Menu/PopUp", typeof(PopUp));
        Make("Menu/PopUpOver", typeof(PopUp_Over));
        Make("Menu/SystemInfo", typeof(SystemInfoPopUp));
        UnitButton units = Make("Menu/Units", typeof(UnitButton)).GetComponent<UnitButton>();
        units.unitinfoWindow = Make("UnitWindow");
        Make("UnitWindow").tag = "PopUp";
        Make("Events/Name", typeof(EventClickButton));

        // Prefabs: templates under an inactive holder, so only their copies run.
        GameObject prefabs = Make("Prefabs");
        click.GetComponent<EventController>().Event = Many(6, i => Make("Prefabs/Event" + i, typeof(EventClickButton_1), typeof(UiaSound)));
        foreach (GameObject e in click.GetComponent<EventController>().Event)
        {
            // The window that IsclickEvent_2 shows, hidden until then; its close buttons pay and hide it.
            string p = "Prefabs/" + e.name + "/DisAble";
            GameObject window = Make(p);
            e.GetComponent<EventClickButton_1>().perEvent = 10;
            e.GetComponent<EventClickButton_1>().DisAble = window;
            Make(p + "/Close", typeof(CloseButton)).GetComponent<CloseButton>().DisAble = window;
            Make(p + "/CloseItem", typeof(EventCloseButton)).GetComponent<EventCloseButton>().DisAble = window;
            window.SetActive(false);
        }
        click.GetComponent<TouchEffct>().TouchCoin = Make("Prefabs/TouchCoin", typeof(TouchEff1_Nomal));
        click.GetComponent<TouchEffct>().critical = Make("Prefabs/Critical", typeof(TouchEff));
        click.GetComponent<buildEffect>().TouchCoin = Make("Prefabs/StarCoin", typeof(StarEff_Impuls));
        // Every card captions its cost with row 100, "Cost".
        foreach (Myinfo info in Roots().SelectMany(r => r.GetComponentsInChildren<Myinfo>(true))) info.CostLable_No = 100;
        Bind(named);
        prefabs.SetActive(false);
        quit.SetActive(false);
        named["IsGacha"].SetActive(false);
        named["collider_1"].SetActive(false);
        named["Ending"].SetActive(false);
        click.GetComponent<Control_System>().Die_Win.SetActive(false);
        named["Messenger"].SetActive(false);
        quest.SetActive(false);
        GameObject[] all = Roots().SelectMany(r => r.GetComponentsInChildren<Transform>(true)).Select(t => t.gameObject).ToArray();
        units.PopUps = all.Where(g => g.tag == "PopUp").ToArray();
        foreach (GameObject g in all)
            if (g.tag == "PopUp" || g.tag == "Card") g.SetActive(false);
    }

    static GameObject Menu(string path)
    {
        GameObject menu = Make(path, typeof(MessengerMenu));
        GameObject view = Make(path + "/ViewTalk", typeof(ViewTalkManager));
        menu.GetComponent<MessengerMenu>().ViewTalk = view;
        menu.GetComponent<MessengerMenu>().GirlTalkWin = Make("Messenger/ChatTitle");
        view.GetComponent<ViewTalkManager>().GirlPic = menu;
        return menu;
    }

    static GameObject[] Labels(Func<int, string> path, int count)
    {
        return Many(count, i =>
        {
            GameObject label = Make(path(i), typeof(UILabel), typeof(ButtonNo));
            label.GetComponent<ButtonNo>().ButtonNo_1 = i;
            return label;
        });
    }

    static GameObject[] Many(int count, Func<int, GameObject> make) { return Enumerable.Range(0, count).Select(make).ToArray(); }

    /// <summary>Creates the object at path (with any missing parents) and puts the scripts on it.</summary>
    public static GameObject Make(string path, params Type[] scripts)
    {
        Transform parent = null;
        GameObject go = null;
        foreach (string part in path.Split('/'))
        {
            Transform found = parent == null ? Roots().Select(r => r.transform).FirstOrDefault(r => r.name == part) : parent.Find(part);
            go = found != null ? found.gameObject : Blank(parent, part);
            parent = go.transform;
        }
        foreach (Type t in scripts)
            if (go.GetComponent(t) == null) go.AddComponent(t);
        return go;
    }

    /// <summary>
    /// Joins the fields the scene left unassigned: a game script field gets the nearest instance
    /// (on a parent, else on its own object or children, else in the scene); a GameObject field gets the object
    /// named for it, else a blank placeholder; arrays get the sizes the code indexes; strings "".
    /// </summary>
    static void Bind(Dictionary<string, GameObject> named = null)
    {
        Assembly game = typeof(Scenes).Assembly;
        MonoBehaviour[] scripts = Roots().SelectMany(r => r.GetComponentsInChildren<MonoBehaviour>(true))
            .Where(s => s.GetType().Assembly == game).ToArray();
        foreach (MonoBehaviour script in scripts)
            foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Type t = f.FieldType;
                object value = f.GetValue(script);
                if (t == typeof(string) && value == null) f.SetValue(script, "");
                else if (t.IsArray && t.GetArrayRank() == 1 && (value == null || ((Array)value).Length == 0))
                {
                    Array array = Array.CreateInstance(t.GetElementType(), sizes.TryGetValue(f.Name, out int n) ? n : 0);
                    for (int i = 0; i < array.Length; i++) array.SetValue(Fill(script, f.Name + i, t.GetElementType(), scripts, named), i);
                    f.SetValue(script, array);
                }
                else if (value == null || value is UnityEngine.Object o && !o) f.SetValue(script, Fill(script, f.Name, t, scripts, named));
            }
    }

    static object Fill(MonoBehaviour owner, string name, Type t, MonoBehaviour[] scripts, Dictionary<string, GameObject> named)
    {
        if (t.Assembly == typeof(Scenes).Assembly)
        {
            for (Transform p = owner.transform.parent; p != null; p = p.parent)
                if (p.gameObject.GetComponent(t) != null) return p.gameObject.GetComponent(t);
            return owner.GetComponentsInChildren<MonoBehaviour>(true).Concat(scripts).FirstOrDefault(t.IsInstanceOfType);
        }
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(t);
        if (t == typeof(GameObject) && named != null && named.TryGetValue(name, out GameObject target)) return target;
        if (t != typeof(GameObject) && !typeof(Component).IsAssignableFrom(t)) return t.IsValueType ? Activator.CreateInstance(t) : null;
        Transform existing = owner.transform.Find(name);
        GameObject blank = existing != null ? existing.gameObject : Blank(owner.transform, name);
        if (name == "tagetPopUp" || name.EndsWith("Win")) blank.tag = "PopUp";
        return t == typeof(GameObject) ? blank : (blank.GetComponent(t) ?? blank.AddComponent(t));
    }

    /// <summary>A blank object: NGUI's display parts (tweens stopped, faded out) and a collider, no game script.</summary>
    static GameObject Blank(Transform parent, string name)
    {
        var blank = new GameObject(name);
        if (parent != null) blank.transform.SetParent(parent, false);
        foreach (Type part in placeholderParts)
        {
            Component c = blank.AddComponent(part);
            if (c is UITweener tween) tween.enabled = false;
            if (c is TweenAlpha alpha) alpha.to = 0f;
        }
        return blank;
    }
}
