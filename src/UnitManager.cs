/*
 * Manages one slot's upgrade panel. GirlLvMe is a stage from 0 (locked) to 6 (max), and GirlNo
 * selects the row in girlXml and the matching entries of the shared components on click. GirlsNo
 * loads that row's values for the current stage into the Girl* fields, sets portraits, buttons and
 * the messenger menu, then redraws the labels through LvDispley and VoidLavelUp. UnitUpGrade
 * spends zem to move the stage forward, shows a fading notice in notReady, saves, and reloads
 * through GirlsNo. The cost it charges is whatever GirlsNo last loaded into GirlCost. LavelUp,
 * LvDispley and VoidLavelUp render the same fields into UILabels, and only the last two add the
 * gacha bonus at max stage.
 */
using System;
using UnityEngine;

/// <summary>
/// Holds both the Inspector references for one slot's panel and that slot's current stats. Every
/// method reaches the shared components through click.GetComponent on each call instead of keeping
/// them in fields.
/// </summary>
public class UnitManager : MonoBehaviour
{
	
	/// <summary>
	/// Its MessengerMenu.MenuNo follows the stage: 0 when locked, 1 for stages 1 to 3, 2 for 4 and
	/// 5, and 3 at 6. For GirlNo 0 at stage 6 it can become 4 or 5 from the ending value.
	/// </summary>
	public GameObject MessengerTalk;
    public GameObject GirlTalk;
	
    /// <summary>
    /// Caption labels. GirlsNo and LavelUp refill them on each call from Localstring entries 9, 8,
    /// 62, 63 and 100, in that order.
    /// </summary>
    public GameObject CriPerLable;
    public GameObject CriPowLable;
    public GameObject PerSecLable;
    public GameObject ClickLable;
    public GameObject CostLable;
    public GoldPerSec goldPerSec;
    /// <summary>
    /// Carries the shared components this class reads through GetComponent: Button_Lo for the
    /// Localstring text table, ZemControoller for the currency, GachaSystem, GirlTalkManager,
    /// buildEffect, SaveSystemIT, Ending_Point_Cal, PopupMenu and Click.
    /// </summary>
    public GameObject click;
    public EventController eventController;
    public PopUpAble level;
    /// <summary>
    /// girlsValue[GirlNo] supplies the name, info, per-stage stats and costs. GirlNo must be a
    /// valid index here, and also in GirlTalkManager.MiniGirl and GachaSystem.gachaItem_vol, or the
    /// lookups fail.
    /// </summary>
    public GirlXml girlXml;
    /// <summary>
    /// ValueUpdate runs after each label redraw. ValueCal runs at the end of VoidLavelUp and again
    /// at the end of UnitUpGrade's branch for stages 1 to 5.
    /// </summary>
    public GirlValueCal girlVelueCal;
    /// <summary>
    /// After every redraw its PopUpAble receives the name, the level text and the SelfUnknown flag,
    /// and then UnitLevel is called.
    /// </summary>
    public GameObject MiniLable;
    /// <summary>
    /// This slot's ScrollAni. GirlsNo sets AbleGirl and ActivGirl per stage, and AbleGirlActive is
    /// called after they change.
    /// </summary>
    public GameObject MiniGirl;
    /// <summary>
    /// On upgrades and max-stage effects, the TweenScale that GetComponentInChildren finds on this
    /// object is reset and played forward.
    /// </summary>
    public GameObject GirlWindows;
    /// <summary>
    /// Notice popup carrying a UILabel, a TweenAlpha and a TweenScale. A message activates it, sets
    /// the text and restarts both tweens, and most paths then schedule NotreadyFalse three seconds
    /// later.
    /// </summary>
    public GameObject notReady;
    /// <summary>
    /// Panel labels written by LavelUp, LvDispley and VoidLavelUp. girlLv.text is also copied into
    /// MiniLable's PopUpAble, so it is always written before that copy.
    /// </summary>
    public UILabel girlname;
    public UILabel girlInfo;
    public UILabel girlLv;
    public UILabel girlgrade;
    public UILabel girlCriPer;
    public UILabel girlCriPow;
    public UILabel girlTicValue;
    public UILabel girlClickValue;
    public UILabel girlCost;
    /// <summary>
    /// Two portrait sprites. Below stage 6 girlAlpha is active and girlAlpha_2 inactive; at stage 6
    /// this is reversed. Stage 0 tints girlAlpha black at 0.3 alpha.
    /// </summary>
    public GameObject girlAlpha;
    public GameObject girlAlpha_2;
    public GameObject girlAlpha_3;

    /// <summary>
    /// SelButton1 and SelButton2 fade through TweenAlpha. Both play forward for stages 0 to 4; from
    /// stage 5 on, SelButton1 plays in reverse.
    /// </summary>
    public GameObject SelButton1;
    public GameObject SelButton2;
    public GameObject SelButton3;

    /// <summary>
    /// Stage of this slot, from 0 (locked) to 6 (max). GirlsNo has cases only for 0 to 6, so any
    /// other value keeps the previous stats while the code after the switch still runs.
    /// </summary>
    public int GirlLvMe;
    /// <summary>
    /// Index of this slot in girlXml.girlsValue, GirlTalkManager.MiniGirl and gachaItem_vol. Slot 0
    /// also gets its own notice wording and an ending-based menu choice at max.
    /// </summary>
    public int GirlNo;
    /// <summary>
    /// Shown as is in girlgrade; no method in this class writes it.
    /// </summary>
    public string GirlGrade;
    public string GirlName;
    public string GirlInfo;
    /// <summary>
    /// Table level. The labels show it multiplied by 20 as a percent, so a level of 3 shows as 60%.
    /// </summary>
    public int GirlLv;
    /// <summary>
    /// Stat values for the current stage. GirlCriPer is shown multiplied by 0.1 (25 shows as
    /// +2.5%), and the three float stats are shown multiplied by 100 (0.4 shows as +40%).
    /// </summary>
    public long GirlCriPer;
    public float GirlCriPow;
    public float GirlTicValue;
    public float GirlClickValue;
    /// <summary>
    /// Cost of leaving the current stage, as loaded by GirlsNo. At stage n it is Cost n, except
    /// that stage 6 reads Cost5 again.
    /// </summary>
    public ulong GirlCost;
    public ulong GirlCriPer_;
    public ulong GirlCriPow_;
    public ulong GirlTicValue_;
    public ulong GirlClickValue_;
    public ulong GirlCost_;

    /// <summary>
    /// On a paid upgrade this is activated and its child TweenAlpha restarted; FlashFalse checks it
    /// 0.4 seconds later.
    /// </summary>
    public GameObject flash;
    /// <summary>
    /// Set true once the purchase from stage 4 to stage 6 is paid. While it is true and the stage
    /// reads 4, UnitUpGrade replays the effects without charging. Start resets it to false.
    /// </summary>
    public bool MaxLv;
    /// <summary>
    /// GirlsNo sets 0 when locked, 1 for stages 1 to 5 and 2 at stage 6, then copies it to the
    /// matching ScrollAni in GirlTalkManager.MiniGirl. The 3 that UnitUpGrade assigns is replaced
    /// by the GirlsNo call that follows it.
    /// </summary>
    public int MyGirlInt;
	
	
	
    // Start is called before the first frame update
    void Start()
    {
        // Start does not read girlXml, so LavelUp shows whatever the fields already hold; table
        // values appear only after GirlsNo runs.
        MaxLv = false;
	    LavelUp();
    }
	
	/// <summary>
	/// Loads the stage data for GirlNo. Stage 0 zeroes the stats and uses the locked text. Stage n
	/// from 1 to 6 reads the table's stats at index n minus 1 (Lv, CriPer, CriPow, TicValue,
	/// ClickValue) and Cost n. It then syncs the mini girl in GirlTalkManager and redraws twice,
	/// first with LvDispley and last with VoidLavelUp, so VoidLavelUp's text is what stays on
	/// screen.
	/// </summary>
	public void GirlsNo()
	{
            // The captions are reset here, as in LavelUp, before the stage switch.
            CriPerLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[9];
            CriPowLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[8];
            PerSecLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[62];
            ClickLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[63];
            CostLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[100];
		
		switch (GirlLvMe)
		{
			// Stage 0 keeps only the table name. The info comes from Localstring[65], the same
			// text UnitUpGrade shows for a locked slot.
			case 0:
                
                MiniGirl.GetComponent<ScrollAni>().AbleGirl = false;
                MiniGirl.GetComponent<ScrollAni>().ActivGirl = false;
                GirlName = girlXml.girlsValue[GirlNo].Name0;
				GirlInfo = click.GetComponent<Button_Lo>().Localstring[65];
				// This 0% is later overwritten by LvDispley and VoidLavelUp, which compute 20 * 0
				// and write 0% again.
				girlLv.text = "0%";
				
				GirlLv = 0;
                GirlCriPer = 0;
                GirlCriPow = 0;
                GirlTicValue = 0;
                GirlClickValue = 0;
                // Cost0 is loaded here, but the redraws show Localstring[64] instead of a price at
                // stage 0, and UnitUpGrade never charges at stage 0.
                GirlCost = girlXml.girlsValue[GirlNo].Cost0;
                
                // A black tint at 0.3 alpha darkens the portrait while the slot is locked; stages
                // 1 to 5 set white at full alpha.
                girlAlpha.GetComponent<UISprite>().color = new Color (0f,0f,0f);
				girlAlpha.GetComponent<UISprite>().alpha = 0.3f;
				
				girlAlpha_2.GetComponent<UISprite>().color = new Color (0f,0f,0f);
				girlAlpha_2.GetComponent<UISprite>().alpha = 0.3f;
				
				SelButton1.GetComponent<TweenAlpha>().PlayForward();
				SelButton2.GetComponent<TweenAlpha>().PlayForward();
				
				girlAlpha.SetActive(true);
				girlAlpha_2.SetActive(false);
				
				
				// Locked slots pass MyGirlInt 0 and MenuNo 0 on to the mini girl and the
				// messenger.
				MyGirlInt = 0;
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 0;

                break;
            // Stages 1 to 5 share one pattern: the stat index is one below the stage and the cost
            // index equals the stage. For example, stage 2 reads Lv1, CriPer1 and Cost2.
            case 1:
                
                MiniGirl.GetComponent<ScrollAni>().AbleGirl = true;
                MiniGirl.GetComponent<ScrollAni>().ActivGirl = false;
                GirlName = girlXml.girlsValue[GirlNo].Name0;
                GirlInfo = girlXml.girlsValue[GirlNo].Info;
                GirlLv = girlXml.girlsValue[GirlNo].Lv0;
                GirlCriPer = girlXml.girlsValue[GirlNo].CriPer0;
                GirlCriPow = girlXml.girlsValue[GirlNo].CriPow0;
                GirlTicValue = girlXml.girlsValue[GirlNo].TicValue0;
                GirlClickValue = girlXml.girlsValue[GirlNo].ClickValue0;
                GirlCost = girlXml.girlsValue[GirlNo].Cost1;
                
                girlAlpha.GetComponent<UISprite>().color = new Color (1f,1f,1f);
				girlAlpha.GetComponent<UISprite>().alpha = 1f;
				
				girlAlpha_2.GetComponent<UISprite>().color = new Color (0f,0f,0f);
				girlAlpha_2.GetComponent<UISprite>().alpha = 0.3f;
				
				SelButton1.GetComponent<TweenAlpha>().PlayForward();
				SelButton2.GetComponent<TweenAlpha>().PlayForward();
				
				girlAlpha.SetActive(true);
				girlAlpha_2.SetActive(false);
				MyGirlInt = 1;
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 1;

                break;
            case 2:
                
                MiniGirl.GetComponent<ScrollAni>().AbleGirl = true;
                MiniGirl.GetComponent<ScrollAni>().ActivGirl = false;
                GirlName = girlXml.girlsValue[GirlNo].Name0;
                GirlInfo = girlXml.girlsValue[GirlNo].Info;
                GirlLv = girlXml.girlsValue[GirlNo].Lv1;
                GirlCriPer = girlXml.girlsValue[GirlNo].CriPer1;
                GirlCriPow = girlXml.girlsValue[GirlNo].CriPow1;
                GirlTicValue = girlXml.girlsValue[GirlNo].TicValue1;
                GirlClickValue = girlXml.girlsValue[GirlNo].ClickValue1;
                GirlCost = girlXml.girlsValue[GirlNo].Cost2;
                
                girlAlpha.GetComponent<UISprite>().color = new Color (1f,1f,1f);
                girlAlpha.GetComponent<UISprite>().alpha = 1f;
                
                girlAlpha_2.GetComponent<UISprite>().color = new Color (0f,0f,0f);
                girlAlpha_2.GetComponent<UISprite>().alpha = 0.3f;
                
                SelButton1.GetComponent<TweenAlpha>().PlayForward();
				SelButton2.GetComponent<TweenAlpha>().PlayForward();
				
                girlAlpha.SetActive(true);
				girlAlpha_2.SetActive(false);
				MyGirlInt = 1;
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 1;

                break;
            case 3:
                
                MiniGirl.GetComponent<ScrollAni>().AbleGirl = true;
                MiniGirl.GetComponent<ScrollAni>().ActivGirl = false;
                GirlName = girlXml.girlsValue[GirlNo].Name0;
                GirlInfo = girlXml.girlsValue[GirlNo].Info;
                GirlLv = girlXml.girlsValue[GirlNo].Lv2;
                GirlCriPer = girlXml.girlsValue[GirlNo].CriPer2;
                GirlCriPow = girlXml.girlsValue[GirlNo].CriPow2;
                GirlTicValue = girlXml.girlsValue[GirlNo].TicValue2;
                GirlClickValue = girlXml.girlsValue[GirlNo].ClickValue2;
                GirlCost = girlXml.girlsValue[GirlNo].Cost3;
                girlAlpha.GetComponent<UISprite>().color = new Color (1f,1f,1f);
                girlAlpha.GetComponent<UISprite>().alpha = 1f;
                
                girlAlpha_2.GetComponent<UISprite>().color = new Color (0f,0f,0f);
                girlAlpha_2.GetComponent<UISprite>().alpha = 0.3f;
                
                SelButton1.GetComponent<TweenAlpha>().PlayForward();
				SelButton2.GetComponent<TweenAlpha>().PlayForward();
				
                girlAlpha.SetActive(true);
				girlAlpha_2.SetActive(false);
				MyGirlInt = 1;
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 1;

                break;
            case 4:
                
                MiniGirl.GetComponent<ScrollAni>().AbleGirl = true;
                MiniGirl.GetComponent<ScrollAni>().ActivGirl = false;
                GirlName = girlXml.girlsValue[GirlNo].Name0;
                GirlInfo = girlXml.girlsValue[GirlNo].Info;
                GirlLv = girlXml.girlsValue[GirlNo].Lv3;
                GirlCriPer = girlXml.girlsValue[GirlNo].CriPer3;
                GirlCriPow = girlXml.girlsValue[GirlNo].CriPow3;
                GirlTicValue = girlXml.girlsValue[GirlNo].TicValue3;
                GirlClickValue = girlXml.girlsValue[GirlNo].ClickValue3;
                GirlCost = girlXml.girlsValue[GirlNo].Cost4;
                
                girlAlpha.GetComponent<UISprite>().color = new Color (1f,1f,1f);
                girlAlpha.GetComponent<UISprite>().alpha = 1f;
                
                girlAlpha_2.GetComponent<UISprite>().color = new Color (0f,0f,0f);
                girlAlpha_2.GetComponent<UISprite>().alpha = 0.3f;
                
                SelButton1.GetComponent<TweenAlpha>().PlayForward();
				SelButton2.GetComponent<TweenAlpha>().PlayForward();
				
                girlAlpha.SetActive(true);
				girlAlpha_2.SetActive(false);
				MyGirlInt = 1;

                // From stage 4 on, the messenger menu moves to 2.
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 2;

                break;
            case 5:
                
                MiniGirl.GetComponent<ScrollAni>().AbleGirl = true;
                MiniGirl.GetComponent<ScrollAni>().ActivGirl = false;
                GirlName = girlXml.girlsValue[GirlNo].Name0;
                GirlInfo = girlXml.girlsValue[GirlNo].Info;
                GirlLv = girlXml.girlsValue[GirlNo].Lv4;
                GirlCriPer = girlXml.girlsValue[GirlNo].CriPer4;
                GirlCriPow = girlXml.girlsValue[GirlNo].CriPow4;
                GirlTicValue = girlXml.girlsValue[GirlNo].TicValue4;
                GirlClickValue = girlXml.girlsValue[GirlNo].ClickValue4;
                GirlCost = girlXml.girlsValue[GirlNo].Cost5;
                
                girlAlpha.GetComponent<UISprite>().color = new Color (1f,1f,1f);
                girlAlpha.GetComponent<UISprite>().alpha = 1f;
                
                girlAlpha_2.GetComponent<UISprite>().color = new Color (0f,0f,0f);
                girlAlpha_2.GetComponent<UISprite>().alpha = 0.3f;
                
                // Stage 5 is the only stage below max that plays SelButton1 in reverse.
                SelButton1.GetComponent<TweenAlpha>().PlayReverse();
				SelButton2.GetComponent<TweenAlpha>().PlayForward();
				
                girlAlpha.SetActive(true);
				girlAlpha_2.SetActive(false);
				MyGirlInt = 1;
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 2;

                break;
            case 6:

                MiniGirl.GetComponent<ScrollAni>().AbleGirl = true;
                // The max stage also sets ActivGirl and shows both portraits in full white.
                MiniGirl.GetComponent<ScrollAni>().ActivGirl = true;
                GirlName = girlXml.girlsValue[GirlNo].Name0;
                GirlInfo = girlXml.girlsValue[GirlNo].Info;
                GirlLv = girlXml.girlsValue[GirlNo].Lv5;
                GirlCriPer = girlXml.girlsValue[GirlNo].CriPer5;
                GirlCriPow = girlXml.girlsValue[GirlNo].CriPow5;
                GirlTicValue = girlXml.girlsValue[GirlNo].TicValue5;
                GirlClickValue = girlXml.girlsValue[GirlNo].ClickValue5;
                // Stage 6 has no higher cost to load, so it keeps Cost5; the panel shows MAX
                // instead of a price.
                GirlCost = girlXml.girlsValue[GirlNo].Cost5;
                
                girlAlpha.GetComponent<UISprite>().color = new Color (1f,1f,1f);
                girlAlpha.GetComponent<UISprite>().alpha = 1f;
                
                girlAlpha_2.GetComponent<UISprite>().color = new Color (1f,1f,1f);
                girlAlpha_2.GetComponent<UISprite>().alpha = 1f;
                
                SelButton1.GetComponent<TweenAlpha>().PlayReverse();
				SelButton2.GetComponent<TweenAlpha>().PlayForward();
				
                // The max portrait girlAlpha_2 replaces girlAlpha.
                girlAlpha.SetActive(false);
				girlAlpha_2.SetActive(true);
				MyGirlInt = 2;
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 3;

                // For slot 0 at max, a True_Ending_for_AGB value of 1 or 2 replaces MenuNo 3 with
                // 4 or 5; any other value keeps 3.
                if (GirlNo == 0)
                {
                    if (click.GetComponent<Ending_Point_Cal>().True_Ending_for_AGB == 1)
					{
						MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 4;
					}
					if(click.GetComponent<Ending_Point_Cal>().True_Ending_for_AGB == 2)
					{
						MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 5;
					}
				}
                break;
        }
		// Runs after the switch for any stage value. Once the slot is unlocked, the matching mini
		// girl is marked active; it then receives MyGirlInt and AbleGirlActive is called on it.
		if (GirlLvMe > 0)
		{
			click.GetComponent<GirlTalkManager>().MiniGirl[GirlNo].GetComponent<ScrollAni>().ActivGirl = true;
		}
		click.GetComponent<GirlTalkManager>().MiniGirl[GirlNo].GetComponent<ScrollAni>().MyGirlInt = MyGirlInt;
        click.GetComponent<GirlTalkManager>().MiniGirl[GirlNo].GetComponent<ScrollAni>().AbleGirlActive();
        // LvDispley also turns on MiniLable's Unknown child. VoidLavelUp then redraws the same
        // labels, adds the gacha bonus at max, and calls ValueCal.
        LvDispley();
        MiniGirl.GetComponent<ScrollAni>().AbleGirlActive();
		VoidLavelUp();
    }
    /// <summary>
    /// Stage 0 calls GachaHipass on the parent GaChaHiPass and shows the locked notice. Stage 6,
    /// and stage 4 with MaxLv set, replay the build effect without charging. In other cases, if zem
    /// covers GirlCost, it charges that cost and moves stage 1, 2 or 3 to 4 and stage 4 or 5 to 6.
    /// If zem falls short, it shows Localstring[5] and runs the shop calls. Stages 1 to 5 finish by
    /// calling Update_Zam, reloading through GirlsNo and recalculating values.
    /// </summary>
    public void UnitUpGrade()
    {
	    if (GirlLvMe == 0)
	    {
		    // At the locked stage no zem is read or spent.
		    GetComponentInParent<GaChaHiPass>().GachaHipass();
		    notReady.SetActive(true);
                notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[65];
		    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
		    notReady.GetComponent<TweenAlpha>().PlayForward();
		    notReady.GetComponent<TweenScale>().ResetToBeginning();
		    notReady.GetComponent<TweenScale>().PlayForward();
		    Invoke("NotreadyFalse", 3f);
	    }
	    else
	    {
		    MiniGirl.GetComponent<ScrollAni>().AbleGirl = true;

            // Stages 4 and 5 preset menu 2 here; each later GirlsNo call sets MenuNo again from
            // the resulting stage.
            if (GirlLvMe == 4)
            {
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 2;
            }
            if (GirlLvMe == 5)
            {
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 2;
            }
            
            if (GirlLvMe == 6)
            {
                // Turning AllDoIt off and then on makes it activate afresh even if it was already
                // active, so Unity runs OnEnable on its components again.
                GetComponentInParent<GaChaHiPass>().AllDoIt.SetActive(false);
			    GetComponentInParent<GaChaHiPass>().AllDoIt.SetActive(true);
			    
			    // buildEffect is pointed at one portrait at a time and Upgread_Void runs for each,
			    // girlAlpha_2 first. The ThisParent and gridItems values it keeps afterwards are
			    // girlAlpha's.
			    click.GetComponent<buildEffect>().ThisParent = girlAlpha_2;
			    click.GetComponent<buildEffect>().gridItems = girlAlpha_2;
			    click.GetComponent<buildEffect>().Upgread_Void();
			    
			    click.GetComponent<buildEffect>().ThisParent = girlAlpha;
			    click.GetComponent<buildEffect>().gridItems = girlAlpha;
			    click.GetComponent<buildEffect>().Upgread_Void();
		    
			    notReady.SetActive(true);
                notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[153];
			    
                    if (GirlNo == 0)
                    {
                        // For slot 0 the notice becomes the percent followed by Localstring[249].
                        // At stage 6, (6 - 1) * 20 gives 100%.
                        notReady.GetComponent<UILabel>().text = " " + 
                        ((GirlLvMe - 1) * 20) + "% " + click.GetComponent<Button_Lo>().Localstring[249];
                    }
			    
			    GirlWindows.GetComponentInChildren<TweenScale>().ResetToBeginning();
			    GirlWindows.GetComponentInChildren<TweenScale>().PlayForward();
			    
			    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
			    notReady.GetComponent<TweenAlpha>().PlayForward();
			    notReady.GetComponent<TweenScale>().ResetToBeginning();
			    notReady.GetComponent<TweenScale>().PlayForward();
			    
			    Invoke("NotreadyFalse", 3f);
                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 3;
                
                // The max branch recalculates ending points and saves, but it does not reload
                // through GirlsNo as the lower stages do.
                click.GetComponent<Ending_Point_Cal>().MaxGirlCal_ForMess();
                click.GetComponent<SaveSystemIT>().SaveIT();
            }
            else
            {

                // Stage 4 is handled separately because its purchase jumps straight to 6 and sets
                // MaxLv.
                if (GirlLvMe == 4)
                {
                    if (MaxLv == false)
                    {
                        // If GirlsNo last ran at stage 4, GirlCost here is Cost4, so reaching max
                        // costs that amount.
                        if (click.GetComponent<ZemControoller>().zem >= GirlCost)
                        {
                            click.GetComponent<ZemControoller>().zem -= GirlCost;

                            GetComponentInParent<GaChaHiPass>().Thanks.SetActive(false);
                            GetComponentInParent<GaChaHiPass>().Thanks.SetActive(true);

                            GirlWindows.GetComponentInChildren<TweenScale>().ResetToBeginning();
                            GirlWindows.GetComponentInChildren<TweenScale>().PlayForward();
                            
                            // The stage is set before GirlsNo runs, so GirlsNo loads the stage-6
                            // case with the index 5 stats; it also replaces this MyGirlInt 3 with
                            // 2.
                            GirlLv = 5;
			                GirlLvMe = 6;
			                
			                MyGirlInt = 3;
                            
                            GirlsNo();
                            
                            VoidLavelUp();
                            
                            click.GetComponent<buildEffect>().ThisParent = girlAlpha_2;
			                click.GetComponent<buildEffect>().gridItems = girlAlpha_2;
			                click.GetComponent<buildEffect>().Upgread_Void();

			                click.GetComponent<buildEffect>().ThisParent = girlAlpha;
			                click.GetComponent<buildEffect>().gridItems = girlAlpha;
			                click.GetComponent<buildEffect>().Upgread_Void();

			                // MaxLv records the purchase. With GirlLvMe now 6, the next
			                // UnitUpGrade call takes the free max branch.
			                MaxLv = true;
			                notReady.SetActive(true);
                            notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[153];
			                if (GirlNo == 0)
                            {
                                notReady.GetComponent<UILabel>().text = " " +
                                ((GirlLvMe - 1) * 20) + "% " + click.GetComponent<Button_Lo>().Localstring[249];
                            }
			                GirlWindows.GetComponentInChildren<TweenScale>().ResetToBeginning();
			                GirlWindows.GetComponentInChildren<TweenScale>().PlayForward();
			                
			                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
			                notReady.GetComponent<TweenAlpha>().PlayForward();
			                notReady.GetComponent<TweenScale>().ResetToBeginning();
			                notReady.GetComponent<TweenScale>().PlayForward();
			                
			                // News_Bool is raised only on paid upgrades that reach stage 4 or
			                // stage 6.
			                MessengerTalk.GetComponent<MessengerMenu>().News_Bool = true;
			                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 3;
			                
                            click.GetComponent<Ending_Point_Cal>().MaxGirlCal_ForMess();
                            click.GetComponent<SaveSystemIT>().SaveIT();
			            }
			            else
			            {
				            notReady.SetActive(true);
                            // Not enough zem: shows the Localstring[5] notice, replays the
                            // parent's CantDoIt, then calls UpUp_Menu, sets the Click toggle on
                            // and calls SetShopOn.
                            notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[5];
							GetComponentInParent<GaChaHiPass>().CantDoIt.SetActive(false);
				            GetComponentInParent<GaChaHiPass>().CantDoIt.SetActive(true);
				            notReady.GetComponent<TweenAlpha>().ResetToBeginning();
				            notReady.GetComponent<TweenAlpha>().PlayForward();
				            notReady.GetComponent<TweenScale>().ResetToBeginning();
				            notReady.GetComponent<TweenScale>().PlayForward();
				            
				            click.GetComponent<PopupMenu>().UpUp_Menu();
				            click.GetComponent<Click>().toggle.GetComponent<UIToggle>().Set(true, true);
				            click.GetComponent<Click>().toggle.GetComponent<SetShop>().SetShopOn();
				            Invoke("NotreadyFalse", 3f);
			            }
			        }
			        else
			        {
			            // MaxLv is already set while the stage reads 4. The effects, notice, menu
			            // 3, ending recalculation and save repeat, with no charge and no stage
			            // change.
			            click.GetComponent<buildEffect>().ThisParent = girlAlpha_2;
		                click.GetComponent<buildEffect>().gridItems = girlAlpha_2;
		                click.GetComponent<buildEffect>().Upgread_Void();

		                click.GetComponent<buildEffect>().ThisParent = girlAlpha;
		                click.GetComponent<buildEffect>().gridItems = girlAlpha;
		                click.GetComponent<buildEffect>().Upgread_Void();

		                notReady.SetActive(true);
                        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[153];
		                if (GirlNo == 0)
                        {
                            notReady.GetComponent<UILabel>().text = " " +
                            ((GirlLvMe - 1) * 20) + "% " + click.GetComponent<Button_Lo>().Localstring[249];
                        }
		                GirlWindows.GetComponentInChildren<TweenScale>().ResetToBeginning();
		                GirlWindows.GetComponentInChildren<TweenScale>().PlayForward();
		                
		                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
		                notReady.GetComponent<TweenAlpha>().PlayForward();
		                notReady.GetComponent<TweenScale>().ResetToBeginning();
		                notReady.GetComponent<TweenScale>().PlayForward();
		                
		                MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 3;

                        click.GetComponent<Ending_Point_Cal>().MaxGirlCal_ForMess();
                        click.GetComponent<SaveSystemIT>().SaveIT();

                        Invoke("NotreadyFalse", 3f);
			        }
			    }
			    else if (click.GetComponent<ZemControoller>().zem >= GirlCost)
			    {
				    // Example: at stage 2 with Cost2 of 500 and zem of 800, the stage becomes 4
				    // and 300 zem remains; stage 5 moves to 6 the same way.
				    switch (GirlLvMe)
				    {
					    case 0:
					    	GirlLvMe = 1;
						    break;
					    case 1:
						    GirlLvMe = 4; 
						    break;
					    case 2:
                            GirlLvMe = 4; 
						    break;
					    case 3:
                            GirlLvMe = 4; 
						    break;
					    case 4:
                            GirlLvMe = 6;
						    break;
					    case 5:
						    GirlLvMe = 6; 
						    break;
				    }
				    
				    // The stage has already changed, but GirlCost still holds the old stage's
				    // cost, because GirlsNo has not run again yet.
				    click.GetComponent<ZemControoller>().zem -= GirlCost;
				    GetComponentInParent<GaChaHiPass>().Thanks.SetActive(false);
				    GetComponentInParent<GaChaHiPass>().Thanks.SetActive(true);
				    
				    GirlWindows.GetComponentInChildren<TweenScale>().ResetToBeginning();
				    GirlWindows.GetComponentInChildren<TweenScale>().PlayForward();
				    
				    // FlashFalse runs after 0.4 seconds and hides the flash only if its tween
				    // value is already at or below 0.1.
				    flash.SetActive(true);
				    flash.GetComponentInChildren<TweenAlpha>().ResetToBeginning();
				    flash.GetComponentInChildren<TweenAlpha>().PlayForward();
				    Invoke("FlashFalse", 0.4f);
				    
				    notReady.SetActive(true);

                    // New stage 4: menu 2 with news, and the notice reads Localstring[152] plus (4
                    // - 1) * 20 = 60%. GirlsNo then reloads the stage before the build effects
                    // play.
                    if (GirlLvMe == 4)
                    {
                        if (GirlLvMe == 4)
                        {
                            MessengerTalk.GetComponent<MessengerMenu>().News_Bool = true;
                            MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 2;
                        }
                        if (GirlLvMe == 5)
                        {
                            MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 2;
                        }
                        // For any slot other than 0, the text is the localized phrase followed by
                        // the percent; slot 0 puts the percent first.
                        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[152]
                        + " " + (GirlLvMe - 1) * 20 + "%";
                        if (GirlNo == 0)
                        {
                            notReady.GetComponent<UILabel>().text = " " +
                            ((GirlLvMe - 1) * 20) + "% " + click.GetComponent<Button_Lo>().Localstring[249];
                        }

                        MiniGirl.GetComponent<ScrollAni>().AbleGirl = true;
                        MiniGirl.GetComponent<ScrollAni>().AbleGirlActive();
                        GirlsNo();
                        click.GetComponent<buildEffect>().ThisParent = girlAlpha_2;
                        click.GetComponent<buildEffect>().gridItems = girlAlpha_2;
                        click.GetComponent<buildEffect>().Upgread_Void();

                        click.GetComponent<buildEffect>().ThisParent = girlAlpha;
                        click.GetComponent<buildEffect>().gridItems = girlAlpha;
                        click.GetComponent<buildEffect>().Upgread_Void();

                        click.GetComponent<SaveSystemIT>().SaveIT();
                    }
                    else
                    {

                        // Otherwise the new stage is 6: menu 3 with news, and the notice reads (6
                        // - 1) * 20 = 100%.
                        if (GirlLvMe == 6)

                        {
                            MessengerTalk.GetComponent<MessengerMenu>().News_Bool = true;
                            MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 3;
                        }

                        if (GirlLvMe == 6)
                        {
                            MessengerTalk.GetComponent<MessengerMenu>().MenuNo = 3;
                        }

                        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[152]
                            + " " + (GirlLvMe - 1) * 20 + "%";

                        if (GirlNo == 0)
                        {
                            notReady.GetComponent<UILabel>().text = " " +
                            ((GirlLvMe - 1) * 20) + "% " + click.GetComponent<Button_Lo>().Localstring[249];
                        }

                        click.GetComponent<buildEffect>().ThisParent = girlAlpha_2;
                        click.GetComponent<buildEffect>().gridItems = girlAlpha_2;
                        click.GetComponent<buildEffect>().Upgread_Void();

                        click.GetComponent<buildEffect>().ThisParent = girlAlpha;
                        click.GetComponent<buildEffect>().gridItems = girlAlpha;
                        click.GetComponent<buildEffect>().Upgread_Void();

                        click.GetComponent<SaveSystemIT>().SaveIT();
                    }
				    
				    
				    // Both notice tweens restart from the beginning for the new text, and then
				    // NotreadyFalse is scheduled.
				    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
				    notReady.GetComponent<TweenAlpha>().PlayForward();
				    notReady.GetComponent<TweenScale>().ResetToBeginning();
				    notReady.GetComponent<TweenScale>().PlayForward();
				    
				    Invoke("NotreadyFalse", 3f);
				    
                }
			    else
			    {
				    // Short of zem at stage 1, 2, 3 or 5: the stage and zem stay unchanged, and
				    // the same shop calls run as in the stage-4 case.
				    GetComponentInParent<GaChaHiPass>().CantDoIt.SetActive(false);
				    GetComponentInParent<GaChaHiPass>().CantDoIt.SetActive(true);
				    notReady.SetActive(true);
                    notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[5];
				    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
				    notReady.GetComponent<TweenAlpha>().PlayForward();
				    notReady.GetComponent<TweenScale>().ResetToBeginning();
				    notReady.GetComponent<TweenScale>().PlayForward();
				    
				    click.GetComponent<PopupMenu>().UpUp_Menu();
				    click.GetComponent<Click>().toggle.GetComponent<UIToggle>().Set(true, true);
				    click.GetComponent<Click>().toggle.GetComponent<SetShop>().SetShopOn();
				    
				    Invoke("NotreadyFalse", 3f);
			    }
			    // Runs after both outcomes for stages 1 to 5: Update_Zam on ZemControoller, a
			    // reload of stats and labels, and Newfalse on the messenger icon.
			    click.GetComponent<ZemControoller>().Update_Zam();
			    GirlsNo();

                MessengerTalk.GetComponent<MessengerMenu>().MiniMessengerIcon.GetComponent<CallMessenger>().Newfalse();

                // Redraws after GirlsNo with the gacha bonus, as GirlsNo's own VoidLavelUp does.
                VoidLavelUp();
			    
			    // A second ValueCal, after the one at the end of VoidLavelUp, now on the reloaded
			    // stage.
			    girlVelueCal.ValueCal();
			}
		}
		// Reached for every stage, including 0 and 6.
		MiniGirl.GetComponent<ScrollAni>().AbleGirlActive();
    }


    /// <summary>
    /// Redraws the panel from the fields, without the gacha bonus and without ValueCal; Start uses
    /// it. The captions are refreshed first.
    /// </summary>
    public void LavelUp()
    {
        CriPerLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[9];
        CriPowLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[8];
        PerSecLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[62];
        ClickLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[63];
        CostLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[100];


		// At max, the level and cost labels read Max instead of numbers.
		if (GirlLvMe == 6)
		{
			girlname.text = GirlName;
			girlInfo.text = GirlInfo;
			girlLv.text = "Max";
			girlgrade.text = GirlGrade;
			// Convert.ToString on a float uses the current culture, so the decimal separator
			// follows it. GirlCriPer 25 gives +2.5%.
			girlCriPer.text = "+" + Convert.ToString(0.1f * GirlCriPer) + "%";
			girlCriPow.text = "+" + Convert.ToString(100f * GirlCriPow) + "%";
			girlTicValue.text = "+" + Convert.ToString(100f * GirlTicValue) + "%";
			girlClickValue.text = "+" + Convert.ToString(100f * GirlClickValue) + "%";
			girlCost.text = "Max";
			
			girlVelueCal.ValueUpdate();
		}
		else
		{
            girlname.text = GirlName;
			girlInfo.text = GirlInfo;
			// GirlLv 2 gives 40%.
			girlLv.text = Convert.ToString(GirlLv * 20) + "%";
			girlgrade.text = GirlGrade;
			girlCriPer.text = "+" + Convert.ToString(0.1f * GirlCriPer) + "%";
			girlCriPow.text = "+" + Convert.ToString(100f * GirlCriPow) + "%";
			girlTicValue.text = "+" + Convert.ToString(100f * GirlTicValue) + "%";
			girlClickValue.text = "+" + Convert.ToString(100f * GirlClickValue) + "%";

                // Stage 0 shows Localstring[64] instead of a price, since UnitUpGrade never
                // charges at that stage.
                if (GirlLvMe == 0)
                {
                    girlCost.text = click.GetComponent<Button_Lo>().Localstring[64];
                }
                else
                {
			        // The price text is a leading space, the raw GirlCost integer, then the
			        // Localstring[141] suffix.
			        girlCost.text = " " + Convert.ToString(GirlCost) + click.GetComponent<Button_Lo>().Localstring[141];
                }
                girlVelueCal.ValueUpdate();
		}
		
		
		
		// SelfUnknown is true for any unlocked stage and false only at stage 0.
		if (GirlLvMe != 0)
		{
			MiniLable.GetComponent<PopUpAble>().SelfUnknown = true;
		}
		else
		{
			MiniLable.GetComponent<PopUpAble>().SelfUnknown = false;
		}
		// girlLv.text was set above, so the mini label gets the same percent or Max text.
		MiniLable.GetComponent<PopUpAble>().girlname = GirlName;
		MiniLable.GetComponent<PopUpAble>().girlLv = girlLv.text;
		MiniLable.GetComponent<PopUpAble>().UnitLevel();
		
    }
    /// <summary>
    /// Same as LavelUp, but at max stage it adds the gacha bonus levels, and it finishes with
    /// ValueCal. The messenger menu is left as GirlsNo chose it.
    /// </summary>
    public void VoidLavelUp()
    {

	    // At max, the level and cost read MAX in capitals, where LavelUp and LvDispley write Max.
	    // GirlsNo calls this method last, so MAX is what remains shown.
	    if (GirlLvMe == 6)
	    {
		    girlname.text = GirlName;
		    girlInfo.text = GirlInfo;
		    girlLv.text = "MAX";
		    girlgrade.text = GirlGrade;
		    girlCriPer.text = "+" + Convert.ToString(0.1f * GirlCriPer) + "%";
		    girlCriPow.text = "+" + Convert.ToString(100f * GirlCriPow) + "%";
		    girlTicValue.text = "+" + Convert.ToString(100f * GirlTicValue) + "%";
		    girlClickValue.text = "+" + Convert.ToString(100f * GirlClickValue) + "%";
		    girlCost.text = "MAX";

            // A nonzero gachaItem_vol[GirlNo] is shown as +LV in the cost label and added to each
            // stat that is not zero.
            if (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo] != 0)
            {
		        girlCost.text = " MAX +LV" + (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo]);

                if (GirlCriPer != 0)
                {
                // Example: GirlCriPer 50 with gachaItem_vol 3 gives 0.1 * 50 + 0.1 * 3 = 5.3,
                // shown as +5.3%. A stat of zero is skipped by these checks and keeps its plain
                // +0%.
                girlCriPer.text = "+" + Convert.ToString(0.1f * GirlCriPer + (0.1f * click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo])) + "%";
                }
                if (GirlCriPow != 0)
                {
                    // The three float stats take the bonus as whole percentage points: GirlCriPow
                    // 0.4 with a bonus of 3 shows 40 + 3 = +43%.
                    girlCriPow.text = "+" + Convert.ToString(100f * GirlCriPow + (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo])) + "%";
                }
                if (GirlTicValue != 0)
                {
                    girlTicValue.text = "+" + Convert.ToString(100f * GirlTicValue + (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo])) + "%";
                }
                if (GirlClickValue != 0)
                {
                    girlClickValue.text = "+" + Convert.ToString(100f * GirlClickValue + (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo])) + "%";
                }
            }
		    girlVelueCal.ValueUpdate();
	    }
	    else
	    {
            // Below max, the redraw matches LavelUp.
            girlname.text = GirlName;
		    girlInfo.text = GirlInfo;
		    girlLv.text = Convert.ToString(20 * GirlLv) + "%";
		    girlgrade.text = GirlGrade;
		    girlCriPer.text = "+" + Convert.ToString(0.1f * GirlCriPer) + "%";
		    girlCriPow.text = "+" + Convert.ToString(100f * GirlCriPow) + "%";
		    girlTicValue.text = "+" + Convert.ToString(100f * GirlTicValue) + "%";
		    girlClickValue.text = "+" + Convert.ToString(100f * GirlClickValue) + "%";
            if (GirlLvMe == 0)
            {
                girlCost.text = click.GetComponent<Button_Lo>().Localstring[64];
            }
            else
            {
                girlCost.text = " " + Convert.ToString(GirlCost) + click.GetComponent<Button_Lo>().Localstring[141];
            }

            girlVelueCal.ValueUpdate();
	    }
        
        
        
        
        // The mini label update is the same as in LavelUp.
        if (GirlLvMe != 0)
	    {
		    MiniLable.GetComponent<PopUpAble>().SelfUnknown = true;
	    }
	    else
	    {
		    MiniLable.GetComponent<PopUpAble>().SelfUnknown = false;
	    }
	    MiniLable.GetComponent<PopUpAble>().girlname = GirlName;
	    MiniLable.GetComponent<PopUpAble>().girlLv = girlLv.text;
	    MiniLable.GetComponent<PopUpAble>().UnitLevel();
	    
	    // ValueCal runs after ValueUpdate and the mini label update; LavelUp and LvDispley do not
	    // call it.
	    girlVelueCal.ValueCal();
    }

    /// <summary>
    /// Called through Invoke three seconds after a notice. It hides notReady only when its
    /// TweenAlpha value is at or below 0.1, so a notice whose tween a newer message restarted, and
    /// that is still above that value, stays active.
    /// </summary>
    void NotreadyFalse()
    {
        if (0.1f >= notReady.GetComponent<TweenAlpha>().value)
        {
            notReady.SetActive(false);
        }
    }

    /// <summary>
    /// Same check as NotreadyFalse, applied to the TweenAlpha on the flash object itself.
    /// </summary>
    void FlashFalse()
    {
        if (0.1f >= flash.GetComponent<TweenAlpha>().value)
        {
            flash.SetActive(false);
        }
    }

	/// <summary>
	/// Gives the same label output as VoidLavelUp, gacha bonus included, but does not call
	/// ValueCal. It also turns on MiniLable's Unknown child and calls MiniGirl's AbleGirlActive.
	/// </summary>
	public void LvDispley()
	{
		if (GirlLvMe == 6)
		{
			girlname.text = GirlName;
			girlInfo.text = GirlInfo;
			girlLv.text = "Max";
			girlgrade.text = GirlGrade;
			girlCriPer.text = "+" + Convert.ToString(0.1f * GirlCriPer) + "%";
			girlCriPow.text = "+" + Convert.ToString(100f * GirlCriPow) + "%";
			girlTicValue.text = "+" + Convert.ToString(100f * GirlTicValue) + "%";
			girlClickValue.text = "+" + Convert.ToString(100f * GirlClickValue) + "%";
			girlCost.text = "Max";

            if (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo] != 0)
            {
                girlCost.text = " MAX +LV" + (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo]);
                girlCost.text = " MAX +LV" + (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo]);
                if (GirlCriPer != 0)
                {
                    girlCriPer.text = "+" + Convert.ToString(0.1f * GirlCriPer + (0.1f * click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo])) + "%";
                }
                if (GirlCriPow != 0)
                {
                    girlCriPow.text = "+" + Convert.ToString(100f * GirlCriPow + (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo])) + "%";
                }
                if (GirlTicValue != 0)
                {
                    girlTicValue.text = "+" + Convert.ToString(100f * GirlTicValue + (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo])) + "%";
                }
                if (GirlClickValue != 0)
                {
                    girlClickValue.text = "+" + Convert.ToString(100f * GirlClickValue + (click.GetComponent<GachaSystem>().gachaItem_vol[GirlNo])) + "%";
                }
            }
            girlVelueCal.ValueUpdate();
		}
		else
		{
			girlname.text = GirlName;
			girlInfo.text = GirlInfo;
			girlLv.text = Convert.ToString(20 * GirlLv) + "%";
			girlgrade.text = GirlGrade;
			girlCriPer.text = "+" + Convert.ToString(0.1f * GirlCriPer) + "%";
			girlCriPow.text = "+" + Convert.ToString(100f * GirlCriPow) + "%";
			girlTicValue.text = "+" + Convert.ToString(100f * GirlTicValue) + "%";
			girlClickValue.text = "+" + Convert.ToString(100f * GirlClickValue) + "%";

            if (GirlLvMe == 0)
            {
                girlCost.text = click.GetComponent<Button_Lo>().Localstring[64];
            }
            else
            {
			    girlCost.text = " " + Convert.ToString(GirlCost) + click.GetComponent<Button_Lo>().Localstring[141];
            }

            girlVelueCal.ValueUpdate();
		}
		if (GirlLvMe != 0)
		{
			MiniLable.GetComponent<PopUpAble>().SelfUnknown = true;
		}
		else
		{
			MiniLable.GetComponent<PopUpAble>().SelfUnknown = false;
		}
		MiniLable.GetComponent<PopUpAble>().girlname = GirlName;
		MiniLable.GetComponent<PopUpAble>().girlLv = girlLv.text;
		// Transform.Find looks for a direct child named Unknown; if there is none it returns null,
		// and reading gameObject then throws.
		MiniLable.transform.Find("Unknown").gameObject.SetActive(true);
		MiniLable.GetComponent<PopUpAble>().UnitLevel();
		MiniGirl.GetComponent<ScrollAni>().AbleGirlActive();
	}

	
	/// <summary>
	/// Copies MyGirlInt to this slot's ScrollAni in GirlTalkManager.MiniGirl, without the
	/// AbleGirlActive call that GirlsNo makes.
	/// </summary>
	public void MyBirlCall()
	{
		click.GetComponent<GirlTalkManager>().MiniGirl[GirlNo].GetComponent<ScrollAni>().MyGirlInt = MyGirlInt;
	}
	
	public void NotReadTrue()
	{
	}
    
    
    /// <summary>
    /// Never charges and never changes the stage. A locked slot gets the same GachaHipass call and
    /// notice as UnitUpGrade; any unlocked slot gets the Localstring[223] notice and a replay of
    /// Click's CantDoIt.
    /// </summary>
    public void UnitUpGrade_ABG()
    {
	    if (GirlLvMe == 0)
	    {
		    GetComponentInParent<GaChaHiPass>().GachaHipass();
		    notReady.SetActive(true);
		    notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[65];
		    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
		    notReady.GetComponent<TweenAlpha>().PlayForward();
		    notReady.GetComponent<TweenScale>().ResetToBeginning();
		    notReady.GetComponent<TweenScale>().PlayForward();
		    Invoke("NotreadyFalse", 3f);
	    }
	    else
	    {
		    notReady.SetActive(true);
		    notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[223];
		    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
		    notReady.GetComponent<TweenAlpha>().PlayForward();
		    notReady.GetComponent<TweenScale>().ResetToBeginning();
		    notReady.GetComponent<TweenScale>().PlayForward();
		    // This CantDoIt comes from Click on the click object, not from the parent GaChaHiPass
		    // that UnitUpGrade uses.
		    click.GetComponent<Click>().CantDoIt.SetActive(false);
		    click.GetComponent<Click>().CantDoIt.SetActive(true);
		    Invoke("NotreadyFalse", 3f);
	    }
    }
}
