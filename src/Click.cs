/*
 * Turns taps into gold and drives startup. Clicked fills the cheer gauge, picks one of three
 * payout tiers from EventController.power_Cal, adds the result to Gold and InviGold, and shows it
 * in GPC until VoidClick restores the base figure 0.2 s later. Payouts combine GoldPerClick and
 * ClickMoney with the girl and land multipliers, a critical roll, clickBuster while SkillButton is
 * set, and a cheer bonus while cheerup.IsCheer is true. Start schedules loading through timed
 * Invokes; other methods handle gem rewards, music by BuildingLv and revival.
 */
using UnityEngine;

public class Click : MonoBehaviour
{
	//텍스트 넣는 곳
	public string Cost_30, Cost_70, Cost_200, Cost_1000, Cost_3000, Cost_30_Title, Cost_70_Title, Cost_200_Title, Cost_1000_Title, Cost_3000_Title;
	public long ctiticalOver = 1;
	public int criticltrue = 999;
	public GameObject toggle;
	public GameObject CantDoIt, Upgread;
	public bool savebool;
	public GameObject Pro;
	public GameObject Found, GetZem_Sound, GetZemEff;
	public GameObject Call_Messenger;
	public int BuildingLv;
	public long population;
	public TuTotialManager Tuto;
	public GameObject SaveSys;
	public GameObject Startalpha;
	public bool KingDom;
	public GameObject AudioClip, Hello;
	public GameObject Clicks;
	public GameObject building;
	public bool SkillButton, critical;
	public UILabel GPC, GoldDisplay;
	public long Gold, InviGold, GoldPerClick, clickBuster, bustmoney;
	/// <summary>
	/// Amount of the latest payout; GPC displays it, and MainMoney and VoidClick reset it to the
	/// base per-tap value.
	/// </summary>
	private long criticalMoney = 1;
	public long cheerPer;
	/// <summary>
	/// Cheer bonus added to each tap while cheering, recomputed by Cheer_Cal just before use.
	/// </summary>
	long CheerPerFl;
	public long criticlPer = 1;
	public float LandCri;
	public long LandCriPer;
	public float LandClickPer, LandTicPer;
	public float GirlCri;
	public long GirtCriPer;
	public float GirlClickPer, GirlTicPer;
	public long girlClick_int, girlTic_int;
	public long _Clicked, _Evented, _Cheered,_ppongInt, perEvent,ClickMoney, EventMoney, SecMoney, CriticalMoney;
	public float Clickfloat;
	public long Revive;
	public long eventdouble;
	public GameObject girls;
	GameObject girls_;
	public Load_Xml load_XML;
	public CheerUp cheerup;
	public GameObject OptionIcon_1, OptionIcon_2;
	public GameObject Gacha_;
	public bool enable = true;
	public float eventCalMoney = 10f;

    void Awake()
    {
    }
        // Use this for initialization
        void Start ()
	{
        // -1 is Unity's SleepTimeout.NeverSleep, keeping the screen on.
        Screen.sleepTimeout = -1;
		GirlClickPer = 1.0f;
		// Timeline: StartPro and MainMoney at 0.5 s, StartLoad at 1.5 s, SayHello at 2 s,
		// StartProAlpha at 3.8 s; StartLoad then schedules startFalse at 4.5 s and, on a new game,
		// ZeroGold at 2.7 s.
		Invoke ("MainMoney", 0.5f);
		Invoke ("StartProAlpha", 3.8f);
        Invoke("StartLoad", 1.5f);
		Invoke ("SayHello", 2.0f);
        Invoke("StartPro", 0.5f);
        
    }

    public void StartPro()
    {
        Pro.SetActive(true);
    }

	void Update()
	{
        GetComponent<ReAds_>().ADsFloat += Time.deltaTime;

		Clickfloat += Time.deltaTime;
		// Clickfloat is the time since the last accepted tap; after 10 s it drops to 0.0777, still
		// above the 0.07 s threshold the tap handlers check, so it stays bounded and the next tap
		// is still accepted.
		if (Clickfloat >10.0f) {
			Clickfloat = 0.0777f;
		}
        // Once past 15 the ad timer is pulled back to 11, so it keeps cycling between 11 and 15.
        if(GetComponent<ReAds_>().ADsFloat > 15)
        {
            GetComponent<ReAds_>().ADsFloat = 11.0f;
        }
	}

	//소모 재화 값 함수
	public void UpdateMoney()
	{
		//돈 관련
		if (Gold >= 500) {
			// Called on every refresh while Gold is at least 500, not only the first time.
			Tuto.ClickTapOff ();
		}


		if (Gold != 0) {

            // Clamps at ±9e18, just inside the long range of about ±9.22e18, leaving some room for
            // the next addition.
            if(Gold > 9000000000000000000)
            {
                Gold = 9000000000000000000;
            }

            if (Gold < -9000000000000000000)
            {
                Gold = -9000000000000000000;
            }

            GoldDisplay.text = "" + string.Format("{0:###,###,###}", Gold) + GetComponent<Button_Lo>().Localstring[7];

		} else if (Gold == 0) {
			// Zero gets its own branch because the custom format ###,###,### renders 0 as an empty
			// string.
			GoldDisplay.text = Gold + GetComponent<Button_Lo> ().Localstring [7];
		}

		if (criticalMoney != 0) {
			GPC.text = "" + string.Format( "{0:###,###,###}",criticalMoney) + GetComponent<Button_Lo> ().Localstring [7];
		} else if (criticalMoney == 0) {
			GPC.text = "" + criticalMoney + GetComponent<Button_Lo> ().Localstring [7];
		}

    }
    public void MainMoney()
    {
        // Base tap value without tier, critical or cheer. Example: GoldPerClick 10, ClickMoney 5,
        // GirlClickPer 1.0, LandClickPer 0.5 give 15 × 2.5 = 37.5, truncated to 37.
        criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + LandClickPer + 1));
        UpdateMoney();
    }
    public void VoidClick()
    {
        criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + LandClickPer + 1));
        UpdateMoney();
    }
    //클릭함수
    public void Clicked()
	{
		AudioClip.SetActive (false);
		AudioClip.SetActive (true);
		// The gauge fills before scoring, so the tap that fills it already earns the cheer bonus.
		cheerup.Fire ();
		MainMoney ();
		_Clicked++;
        // power_Cal picks the tier: 1 or more uses 10 × GoldPerClick, 0.5 to below 1 uses 3 ×, 0
        // to below 0.5 uses 1 ×, each plus ClickMoney before the multipliers; a negative value
        // pays nothing and schedules no VoidClick.
        if (GetComponent<EventController> ().power_Cal >= 1)
        {
            Pover_Click();
            Invoke("VoidClick", 0.2f);
        }
        else if (GetComponent<EventController>().power_Cal >= 0.5f)
        {
            NomalClick();
            Invoke("VoidClick", 0.2f);
        }
        else if (GetComponent<EventController>().power_Cal >= 0)
        {
            Poor_Click();
            Invoke("VoidClick", 0.2f);
        }

        UpdateMoney ();
		GetComponent<PopupMenu> ().Click_PopUp_Menu ();


		if (GetComponent<EventController> ().Power_Bool == true) {
		}
		// Resets for the next tap: with SkillButton set power_Cal becomes 1, so the next tap is a
		// power tap; otherwise 0, a poor tap.
		if (SkillButton) {
			GetComponent<EventController> ().Power_T = 0.5f;
			GetComponent<EventController> ().Power_Bool = false;
			GetComponent<EventController> ().power_Cal = 1f;
		} else {
			GetComponent<EventController> ().Power_T = 0f;
			GetComponent<EventController> ().Power_Bool = false;
			GetComponent<EventController> ().power_Cal = 0f;
		}
	}

	public void EventCal()
	{
		// Example: GoldPerClick 10 and perEvent 5 give 50; with EventMoney 20, Gold grows by 70
		// while GPC shows 50. InviGold is left unchanged.
		eventdouble = GoldPerClick *perEvent;
		Gold += eventdouble + EventMoney;
		criticalMoney =eventdouble;
        UpdateMoney ();
        Invoke("VoidClick", 0.2f);
	}

	public void EventCal_Zam()
	{
		GetComponent<ZemControoller> ().zem++;
		GetComponent<ZemControoller> ().Update_Zam ();
		GetZem_Sound.SetActive (false);
		GetZem_Sound.SetActive (true);
		GEtZemEff_Call ();
	}

	public void GEtZemEff_Call()
	{
		// Each tween is rewound before activation so the effect replays from the start on every
		// call.
		GetZemEff.GetComponent<TweenScale> ().ResetToBeginning ();
		GetZemEff.GetComponent<TweenAlpha> ().ResetToBeginning ();
		GetZemEff.GetComponent<TweenRotation> ().ResetToBeginning ();
		GetZemEff.GetComponentInChildren<TweenAlpha> ().ResetToBeginning ();
		GetZemEff.SetActive (true);
		GetZemEff.GetComponent<TweenScale> ().PlayForward ();
		GetZemEff.GetComponent<TweenAlpha> ().PlayForward ();
		GetZemEff.GetComponent<TweenRotation> ().PlayForward ();
		GetZemEff.GetComponentInChildren<TweenAlpha> ().PlayForward ();

		GetComponent<ZemControoller> ().Update_Zam ();

        // Disable_GetZemEff also hides Found, so this timer and the one in Found_Eff_Call each
        // close both effects.
        Invoke ("Disable_GetZemEff", 2.0f);
    }
    //평상시 터치할 경우의 값
    void NomalClick()
    {
		// Taps less than 0.07 s after the last accepted one earn nothing; Clickfloat resets only
		// on an accepted tap, though Clicked still schedules VoidClick.
		if (Clickfloat > 0.07f) {
			Clickfloat = 0;
			if (cheerup.IsCheer == false)
			{


				// Skill taps skip the critical roll and the tier multiplier and scale the base
				// value by clickBuster; the cast truncates first, e.g. 37.5 becomes 37, times
				// clickBuster 4 gives 148.
				if (SkillButton)
				{
					Clicks.GetComponent<TouchEffct>().EventClickEffect();
					//터치 계산
					criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + 1 + LandClickPer)) *clickBuster;
					Clicks.GetComponent<TouchEffct>().Critical();
				}
				else
				{

					// Integer Random.Range returns 1 to 999, so the critical chance is (GirtCriPer
					// + LandCriPer)/999, e.g. 50 gives about 5%, and 999 or more always crits. A
					// critical also multiplies by GirlCri + LandCri + 1.
					if (GirtCriPer + LandCriPer >= Random.Range(1, 1000))
					{
						criticalMoney = (long)(((GoldPerClick * 3) + ClickMoney) * (GirlClickPer + LandClickPer + 1) * (GirlCri + LandCri + 1));
						Clicks.GetComponent<TouchEffct>().EventClickEffect();
						Clicks.GetComponent<TouchEffct>().Critical();
					}
					else
					{
						Clicks.GetComponent<TouchEffct>().EventClickEffect();
						Clicks.GetComponent<TouchEffct>().ClickEffect();
						criticalMoney = (long)(((GoldPerClick *3) + ClickMoney) * (GirlClickPer + LandClickPer + 1));
					}
					GoldDisplay.GetComponent<TweenColor>().ResetToBeginning();
					GoldDisplay.GetComponent<TweenColor>().PlayForward();
				}
				Gold += criticalMoney;
				InviGold += criticalMoney;
				GoldDisplay.GetComponent<Animator>().SetTrigger("TapMoney");
			}
			else
			{
				// Same payouts as above plus CheerPerFl; the bonus is added after the multipliers,
				// so neither critical nor clickBuster scales it.
				Cheer_Cal();
				if (SkillButton)
				{
					Clicks.GetComponent<TouchEffct>().EventClickEffect();
					criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + 1 + LandClickPer)) *clickBuster + CheerPerFl;
					Clicks.GetComponent<TouchEffct>().Critical();
				}
				else
				{
					if (GirtCriPer + LandCriPer >= Random.Range(1, 1000))
					{
						criticalMoney = (long)(((GoldPerClick * 3) + ClickMoney)* (GirlClickPer + LandClickPer + 1) * (GirlCri + LandCri + 1)) + CheerPerFl;
						Clicks.GetComponent<TouchEffct>().EventClickEffect();
						Clicks.GetComponent<TouchEffct>().Critical();
					}
					else
					{
						Clicks.GetComponent<TouchEffct>().EventClickEffect();
						Clicks.GetComponent<TouchEffct>().Critical();
						criticalMoney = (long)(((GoldPerClick *3) + ClickMoney) * (GirlClickPer + LandClickPer + 1)) + CheerPerFl;
					}
					GoldDisplay.GetComponent<TweenColor>().ResetToBeginning();
					GoldDisplay.GetComponent<TweenColor>().PlayForward();
				}

				InviGold += criticalMoney;
				Gold += criticalMoney;
				GoldDisplay.GetComponent<Animator>().SetTrigger("TapMoney");

			}
			Upgread.GetComponent<UpgradeManager> ().AutoUpGreade ();
		}
    }

    void Pover_Click()
    {
		// Same structure as NomalClick with ten times GoldPerClick; the touch effect always plays
		// as a critical.
		if (Clickfloat > 0.07f) {
			Clickfloat = 0;
		if (cheerup.IsCheer == false)
		{


			if (SkillButton)
			{
				//터치 계산
				criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + 1 + LandClickPer)) *clickBuster;
				Clicks.GetComponent<TouchEffct>().Critical();
			}
			else
			{

				if (GirtCriPer + LandCriPer >= Random.Range(1, 1000))
				{
					criticalMoney = (long)(((GoldPerClick * 10) + ClickMoney) * (GirlClickPer + LandClickPer + 1) * (GirlCri + LandCri + 1));
					Clicks.GetComponent<TouchEffct>().Critical();
				}
				else
				{
					Clicks.GetComponent<TouchEffct>().Critical();
					criticalMoney = (long)(((GoldPerClick * 10) + ClickMoney) * (GirlClickPer + LandClickPer + 1));
				}
				GoldDisplay.GetComponent<TweenColor>().ResetToBeginning();
				GoldDisplay.GetComponent<TweenColor>().PlayForward();
			}
			Clicks.GetComponent<TouchEffct>().EventClickEffect();
			InviGold += criticalMoney;
			Gold += criticalMoney;
			GoldDisplay.GetComponent<Animator>().SetTrigger("TapMoney");
		}
		else
		{
			Cheer_Cal();
			if (SkillButton)
			{
				criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + 1 + LandClickPer)) *clickBuster + CheerPerFl;
				Clicks.GetComponent<TouchEffct>().Critical();
			}
			else
			{
				if (GirtCriPer + LandCriPer >= Random.Range(1, 1000))
				{
					criticalMoney = (long)(((GoldPerClick * 10) + ClickMoney) * (GirlClickPer + LandClickPer + 1) * (GirlCri + LandCri + 1)) + CheerPerFl;
					Clicks.GetComponent<TouchEffct>().Critical();
				}
				else
				{
					Clicks.GetComponent<TouchEffct>().Critical();
					criticalMoney = (long)(((GoldPerClick *10) + ClickMoney) * (GirlClickPer + LandClickPer + 1)) + CheerPerFl;
				}
				GoldDisplay.GetComponent<TweenColor>().ResetToBeginning();
				GoldDisplay.GetComponent<TweenColor>().PlayForward();
			}

			Clicks.GetComponent<TouchEffct>().EventClickEffect();
			InviGold += criticalMoney;
			Gold += criticalMoney;
			GoldDisplay.GetComponent<Animator>().SetTrigger("TapMoney");
		}
			Upgread.GetComponent<UpgradeManager> ().AutoUpGreade ();
		}
	}

    void Poor_Click()
    {
		// Same structure with GoldPerClick counted once, so a non-critical, non-skill poor tap
		// pays exactly the MainMoney figure.
		if (Clickfloat > 0.07f) {
			Clickfloat = 0;
		if (cheerup.IsCheer == false)
		{


			if (SkillButton)
			{
				Clicks.GetComponent<TouchEffct>().EventClickEffect();
				//터치 계산
				criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + 1 + LandClickPer)) *clickBuster;
				Clicks.GetComponent<TouchEffct>().Critical();
			}
			else
			{

				if (GirtCriPer + LandCriPer >= Random.Range(1, 1000))
				{
					criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + LandClickPer + 1) * (GirlCri + LandCri + 1));
					Clicks.GetComponent<TouchEffct>().EventClickEffect();
					Clicks.GetComponent<TouchEffct>().Critical();
				}
				else
				{
					Clicks.GetComponent<TouchEffct>().ClickEffect();
					criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + LandClickPer + 1));
				}
				GoldDisplay.GetComponent<TweenColor>().ResetToBeginning();
				GoldDisplay.GetComponent<TweenColor>().PlayForward();
			}
			
			InviGold += criticalMoney;
			Gold += criticalMoney;
			GoldDisplay.GetComponent<Animator>().SetTrigger("TapMoney");
		}
		else
		{
			Cheer_Cal();
			if (SkillButton)
			{
				Clicks.GetComponent<TouchEffct>().EventClickEffect();
				criticalMoney = (long)((GoldPerClick + ClickMoney) * (GirlClickPer + 1 + LandClickPer)) *clickBuster + CheerPerFl;
				Clicks.GetComponent<TouchEffct>().Critical();
			}
			else
			{
				if (GirtCriPer + LandCriPer >= Random.Range(1, 1000))
				{
					criticalMoney = (long)(((GoldPerClick ) + ClickMoney) * (GirlClickPer + LandClickPer + 1) * (GirlCri + LandCri + 1)) + CheerPerFl;
					Clicks.GetComponent<TouchEffct>().EventClickEffect();
					Clicks.GetComponent<TouchEffct>().Critical();
				}
				else
				{
					criticalMoney = (long)(((GoldPerClick) + ClickMoney) * (GirlClickPer + LandClickPer + 1)) + CheerPerFl;
					Clicks.GetComponent<TouchEffct>().ClickEffect();
					Clicks.GetComponent<TouchEffct>().EventClickEffect();
				}
				GoldDisplay.GetComponent<TweenColor>().ResetToBeginning();
				GoldDisplay.GetComponent<TweenColor>().PlayForward();
			}

			InviGold += criticalMoney;
			Gold += criticalMoney;
			GoldDisplay.GetComponent<Animator>().SetTrigger("TapMoney");
		}
			Upgread.GetComponent<UpgradeManager> ().AutoUpGreade ();
		}
	}

	public void BuildingShake()
	{
	}
		
	//시작 로드
	public void StartLoad()
	{
        // A stored save entry decides the path: load it and refresh, or start a first run that
        // sets the tutorial messenger to menu 2 with News_Bool on, saves at once and loads sound
        // options.
        if (ES2.Exists("IbSave.txt?tag=Happines1"))
        {
            GetComponent<SaveSystemIT>().Load();
            GetComponent<Button_Lo>().UpdateButton();
            GetComponent<Messenger_Lo>().UpdateButton();
            GetComponent<SaveSystemIT>().GirlCall();
            Tuto.CallTuto();
			GetComponent<GirlTalkManager> ().MyActivGirl ();
        }
		else
		{
            Tuto.TweenGirl.GetComponent<MessengerMenu>().MenuNo = 2;
            Tuto.TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
            Call_Messenger.GetComponent<CallMessenger>().Newfalse();
            SaveSys.GetComponent<SaveSystemIT>().SaveIT();

            //load 호출
            GetComponent<Button_Lo>().UpdateButton();
            GetComponent<Messenger_Lo>().UpdateButton();
            GetComponent<SaveSystemIT>().GirlCall();
            GetComponent<OptionSound>().LoadOption();
            Tuto.CallTuto();
			GetComponent<GirlTalkManager> ().MyActivGirl ();
            // New games get 888888 gold after 1.2 s.
            Invoke("ZeroGold", 1.2f);
		}
		// Both paths fade in Startalpha, and startFalse hides it and Pro 3 s later.
		Startalpha.GetComponent<TweenAlpha> ().enabled = true;
		Startalpha.GetComponent<TweenAlpha> ().PlayForward ();
		Invoke ("startFalse", 3.0f);
	}

    public void ZeroGold()
    {
        Gold = 888888;
    }
	public void StartProAlpha()
	{
		Pro.GetComponent<TweenAlpha> ().PlayReverse ();
	}
	public void startFalse()
	{
        Pro.SetActive(false);
        Startalpha.SetActive(false);
	}

	//bgm선택
	public void Select_Music()
	{
		// BuildingLv picks the track: below 777 Bgm_1, 777 or more Bgm_2, exactly 1121 Bgm_3;
		// Bgm_3 is turned off only when the level is not 1121, so the last block can switch it on
		// without it being cleared first.
		if (BuildingLv >= 777)
		{
			GetComponent<Control_System>().Bgm_1.SetActive(false);
            GetComponent<Control_System>().Bgm_2.SetActive(true);
            if(BuildingLv != 1121)
            {
                GetComponent<Control_System>().Bgm_3.SetActive(false);
            }
        }
		if (BuildingLv < 777)
		{
			GetComponent<Control_System>().Bgm_1.SetActive(true);
			GetComponent<Control_System>().Bgm_2.SetActive(false);
            if (BuildingLv != 1121)
            {
                GetComponent<Control_System>().Bgm_3.SetActive(false);
            }
        }
        if(BuildingLv == 1121)
        {
            GetComponent<Control_System>().Bgm_1.SetActive(false);
            GetComponent<Control_System>().Bgm_2.SetActive(false);
            GetComponent<Control_System>().Bgm_3.SetActive(true);
        }
    }

    public void SayHello()
    {
		Hello.SetActive (false);
		Hello.SetActive (true);

		// The greeting restarts on each call but is hidden again when loss or Low_Happiness
		// reaches 298.
		if (GetComponent<Control_System> ().loss >= 298) {
			Hello.SetActive (false);
		}
		if (GetComponent<Control_System> ().Low_Happiness >= 298) {
			Hello.SetActive (false);
		}
        if (BuildingLv >= 777)
        {
            GetComponent<Control_System>().Bgm_1.SetActive(false);
            GetComponent<Control_System>().Bgm_2.SetActive(true);
            GetComponent<Control_System>().Bgm_3.SetActive(false);
        }
        if (BuildingLv < 777)
        {
            GetComponent<Control_System>().Bgm_1.SetActive(true);
            GetComponent<Control_System>().Bgm_2.SetActive(false);
            GetComponent<Control_System>().Bgm_3.SetActive(false);
        }
        if (BuildingLv == 1121)
        {
            GetComponent<Control_System>().Bgm_1.SetActive(false);
            GetComponent<Control_System>().Bgm_2.SetActive(false);
            GetComponent<Control_System>().Bgm_3.SetActive(true);
        }
    }

	public void Cheer_Cal ()
	{
		// Cheer bonus is cheerPer percent of GoldPerClick, truncated: GoldPerClick 250 and
		// cheerPer 12 give 30; GoldPerClick 7 and cheerPer 10 give 0.7, which becomes 0.
		CheerPerFl = ((long)(GoldPerClick * cheerPer *0.01));
	}

	public void Disable_GetZemEff()
	{
		GetZemEff.SetActive (false);
		Found.SetActive (false);
	}

	public void Call_Rebirth()
	{
		// Both rebirth paths wait 3.2 s; only this one plays the gem effect, and both then greet,
		// refresh the gem display and save.
		Invoke ("Call_ZemSound_Eff", 3.2f);
	}
	public void Call_Rebirth_Empyt()
	{
		Invoke ("Call_ZemSound_Eff_2", 3.2f);
	}
	public void Call_ZemSound_Eff_2()
	{
		SayHello ();
		GetComponent<ZemControoller> ().Update_Zam ();
		GetComponent<SaveSystemIT> ().SaveIT ();
	}
	public void Call_ZemSound_Eff()
	{
		SayHello ();
		GEtZemEff_Call ();
		GetComponent<ZemControoller> ().Update_Zam ();
		GetComponent<SaveSystemIT> ().SaveIT ();
	}
	public void FOUND()
	{
		Invoke ("Found_Eff_Call", 0.5f);
	}
	public void Found_Eff_Call()
	{
		Found.GetComponent<TweenScale> ().ResetToBeginning ();
		Found.GetComponent<TweenAlpha> ().ResetToBeginning ();
		Found.GetComponent<TweenRotation> ().ResetToBeginning ();
		Found.GetComponentInChildren<TweenAlpha> ().ResetToBeginning ();
		Found.SetActive (true);
		Found.GetComponent<TweenScale> ().PlayForward ();
		Found.GetComponent<TweenAlpha> ().PlayForward ();
		Found.GetComponent<TweenRotation> ().PlayForward ();
		Found.GetComponentInChildren<TweenAlpha> ().PlayForward ();

		Invoke ("Disable_GetZemEff", 2.0f);

	}

	public void Die_Live()
	{
		// Revival costs 3 gems; with fewer, a rewarded video is shown instead and nothing is
		// spent.
		if (GetComponent<ZemControoller> ().zem >= 3) {
			GetComponent<ZemControoller> ().zem -= 3;
			GetComponent<ZemControoller> ().Update_Zam ();
			GetComponent<Happiness> ().You_Die_Live ();
			GetComponent<Control_System> ().Die_Win.SetActive (false);
			SayHello ();
		} else {
			GetComponent<ReAds_> ().ShowRewardedVideo_YouDie ();
		}
	}
}
