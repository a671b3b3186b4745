/*
 * Runs two kinds of draw and keeps the income that comes from drawn items in sync. CallGacha_Coin
 * and CallGacha_Sun both hide the previous result cards and roll Random.Range(0, 1000), which
 * gives 0..999. The roll then raises an item count in gachaItem_vol_2, a unit level in
 * GirlValueCal, or a skill or zem bonus, and shows the matching card and name label. Coin draws
 * end in Card_Type, which rebuilds click, per-second and event income from the item counts. Sun
 * draws recalculate unit values, refresh messenger and title state, and save. Items_HowManey
 * refreshes the cost labels and every item's count label.
 */
using UnityEngine;

public class GachaSystem : MonoBehaviour
{
	//NewObje
	public ItemSet[]ItemSet;
	public GameObject NewObjCo;
	//Pong Count
	public GameObject Skill_Ppong;
	public GameObject Skill_Time;

	public GameObject Cost;
	public GameObject Cost_1;
	public GameObject Toggle;
	public SaveSystemIT SaveSys;
	public int gaChaItem;
	public GameObject click;
	//gachaPoint
	public ulong gachapoint;
	private Gift gift;
	public ulong Zam;
 	public GameObject Tuto;
	public int allItem;
	//GirlVolume
	public int gachaCount;
	public int CardAddInt;
	public bool gachaActive;
	/// <summary>
	/// Indexed by unit number: Sun draws use indexes 0..31, so it needs at least 32 entries.
	/// </summary>
	public GameObject[] gachaItem;//1~32
	/// <summary>
	/// Indexed by Random.Range(0, 50), which gives 0..49, so it needs at least 50 entries;
	/// gachaItem_2_1 is indexed the same way.
	/// </summary>
	public GameObject[] gachaItem_2;//coin
	public GameObject[] gachaItem_3;//super
	public GameObject[] gachaItem_2_1;//item
	public GameObject[] gachaItem_4;//item
	/// <summary>
	/// These are item panels whose index matches gachaItem_vol_2. Indexes 50 and 51 hold the two
	/// skill counts, so the array needs at least 52 entries.
	/// </summary>
	public GameObject[] Items;
	/// <summary>
	/// SellGirlCard adds this much zem for each card it sells.
	/// </summary>
	public ulong CardCost;
	/// <summary>
	/// Index of the unit card that SellGirlCard sells.
	/// </summary>
	public int gachaItem_No;
	/// <summary>
	/// Per-unit extra count, raised only when a drawn unit is already at level 6; it is shown as
	/// "(LV:n)".
	/// </summary>
	public int[] gachaItem_vol;//GirlLevel
	/// <summary>
	/// Per-item counts: index i lines up with Items, gachaItem_2, gachaItem_2_1 and Item_Info entry
	/// i.
	/// </summary>
	public int[] gachaItem_vol_2;//Item_Volume
	/// <summary>
	/// Item type per index: 0 adds to ClickMoney, 1 to SecMoney, 2 to EventMoney; any other value
	/// adds nothing.
	/// </summary>
	public int[] gachaItem_Type;

	//girlCall
	public GameObject GachaAni;
	/// <summary>
	/// Loop cursor for Card_Type, set back to 0 when the loop ends.
	/// </summary>
	public int Cards;
	public long ClickMoney = 0;
	public long EventMoney = 0;
	public long SecMoney = 0;
	public UILabel ItemName;
	public UILabel ItemInfo;
	public UILabel ItemName_1;
	public UILabel ItemName_2;

	void Start(){
		// A copy of zem taken once at Start.
		Zam = click.GetComponent<ZemControoller> ().zem;
	}

	public void GaCha () {
	}
	//クリックと毎秒収入追加
	public void Card_Type(){
		// Totals restart at zero, so each call recomputes them instead of adding to the previous
		// result. Each index adds count × ItemValue to the total for its type. For example, type 1
		// with count 2 and ItemValue "5" adds 10 to SecMoney. gachaItem_vol_2 and the ItemInfo
		// list must be at least as long as gachaItem_Type.
		Cards = 0;
		ClickMoney = 0;
		EventMoney = 0;
		SecMoney = 0;
		while (Cards != gachaItem_Type.Length) {
			switch (gachaItem_Type [Cards]) {
			case 0:
				// int.Parse throws FormatException if ItemValue is not an integer string. The
				// product is formed as an int and widened to long only when it is added.
				ClickMoney += gachaItem_vol_2 [Cards] * int.Parse(GetComponent<Item_Info> ().ItemInfo [Cards].ItemValue);
				break;
			case 1:
				SecMoney += gachaItem_vol_2 [Cards] * int.Parse(GetComponent<Item_Info> ().ItemInfo [Cards].ItemValue);
				break;
			case 2:
				EventMoney += gachaItem_vol_2 [Cards] * int.Parse(GetComponent<Item_Info> ().ItemInfo [Cards].ItemValue);
				break;
			}
			Cards++;
		}
		Cards = 0;
		// Each total is pushed into Click or GoldPerSec and followed by that component's refresh
		// call, so the new rates take effect.
		click.GetComponent<Click> ().ClickMoney = ClickMoney;
		click.GetComponent<Click> ().UpdateMoney ();

		click.GetComponent<GoldPerSec> ().SecMoney = SecMoney;
		click.GetComponent<GoldPerSec> ().GetGoldPerSec ();
		click.GetComponent<Click> ().EventMoney = EventMoney;
		click.GetComponent<Click> ().VoidClick ();
	}
	////チケットガチャ
	public void CallGacha_Coin () {
		// Every result card group is hidden so that only this draw's card shows; gachaItem_2_1 is
		// not part of this set.
		int Diff_ = 0;
		for (; Diff_ != gachaItem.Length; Diff_++) {
			gachaItem [Diff_].SetActive (false);
		}

		Diff_ = 0;
		for (; Diff_ != gachaItem_2.Length; Diff_++) {
			gachaItem_2 [Diff_].SetActive (false);
		}
		Diff_ = 0;
		for (; Diff_ != gachaItem_3.Length; Diff_++) {
			gachaItem_3 [Diff_].SetActive (false);
		}
		Diff_ = 0;
		for (; Diff_ != gachaItem_4.Length; Diff_++) {
			gachaItem_4 [Diff_].SetActive (false);
		}
		int Ran_ = Random.Range(0, 1000);
		// While item 0 has a count of 0, a coin draw yields item 0 whatever the roll.
		if (gachaItem_vol_2[0] == 0) {
			gachaItem_2[0].SetActive (true);
			gachaItem_2[0].GetComponent<TweenScale> ().PlayForward ();
			gachaItem_vol_2[0]++;
			ItemName.text = click.GetComponent<Item_Info> ().ItemInfo [0].ItemName;
			// The count label is the number followed by the suffix in Localstring[17].
			Items[0].GetComponent<SystemInfoPopUp> ().Lv_Label.text = gachaItem_vol_2[0] + click.GetComponent<Button_Lo>().Localstring[17];

		} else {
			// Rolls of 0..499 (half the outcomes) give a random item 0..49; rolls of 500..999 give
			// a bonus.
			if (Ran_ < 500) {
				gachaCount = Random.Range (0, 50);
				gachaItem_2 [gachaCount].SetActive (true);
				gachaItem_2 [gachaCount].GetComponent<TweenScale> ().PlayForward ();
				gachaItem_vol_2 [gachaCount] ++;
				ItemName.text = click.GetComponent<Item_Info> ().ItemInfo [gachaCount].ItemName;
				Items[gachaCount].GetComponent<SystemInfoPopUp> ().Lv_Label.text = gachaItem_vol_2[gachaCount] + click.GetComponent<Button_Lo>().Localstring[17];
				// The item's unknown marker is hidden once its count is nonzero.
				if (gachaItem_vol_2 [gachaCount] != 0) {
					Items[gachaCount].GetComponent<SystemInfoPopUp> ().Unknoun_.SetActive (false);
				} else {
					Items[gachaCount].GetComponent<SystemInfoPopUp> ().Unknoun_.SetActive (true);
				}
			} else {
				// Random.Range(0, 2) returns 0 or 1, which picks the bonus card and case.
				gachaCount = Random.Range (0, 2);
				gachaItem_3 [gachaCount].SetActive (true);
				gachaItem_3 [gachaCount].GetComponent<TweenScale> ().PlayForward ();
				switch (gachaCount) {
				case 0: 
					// gachaCount is reused as the bonus amount, 1..3, which is added to the
					// skill's count and written to that skill's label.
					gachaCount = Random.Range (1, 4);
					ItemName.text = click.GetComponent<Button_Lo>().Localstring[11] +" +"+ gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().skillInt += gachaCount; 
					GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().GetComponentInChildren<UILabel> ().text = GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().skillInt + GetComponent<Button_Lo> ().Localstring [17];
					break;
				case 1: 
					gachaCount = Random.Range (1, 4);
					ItemName.text = click.GetComponent<Button_Lo>().Localstring[12] +" +"+ gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().skillInt += gachaCount; 
					GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().GetComponentInChildren<UILabel> ().text = GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().skillInt + GetComponent<Button_Lo> ().Localstring [17];
					break;
				case 2:
					gachaCount = Random.Range (1, 4);
					ItemName.text = click.GetComponent<Button_Lo> ().Localstring [141]+" +" + gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<ZemControoller> ().zem += (ulong)gachaCount; 
					GetComponent<ZemControoller> ().Update_Zam ();
					break;
				}
			}
		}
		// The item cost label is set to Localstring[13] here. Items_HowManey shows Localstring[14]
		// instead while the tutorial's first item draw is pending.
		Cost.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo> ().Localstring [13];
		// Income is rebuilt so that the new item count takes effect.
		Card_Type ();
	}

	//Labellが変わる
	public void Items_HowManey () {
		int Diff_ = 0;
		// The Sun cost label shows Localstring[15] while tutorial object GaCha_3 is active and
		// SuperGacha is 0, and Localstring[16] otherwise. The item cost label below follows the
		// same rule with Item_3, ItemGacha and Localstrings 14 and 13.
		if (Tuto.GetComponent<TuTotialManager> ().GaCha_3.activeSelf) {
			if (Tuto.GetComponent<TuTotialManager> ().SuperGacha == 0) {
				Cost_1.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo>().Localstring[15];
			} else {
				Cost_1.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo>().Localstring[16];
			}
		} else {
			Cost_1.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo>().Localstring[16];
		}

		if (Tuto.GetComponent<TuTotialManager> ().Item_3.activeSelf) {
			if (Tuto.GetComponent<TuTotialManager> ().ItemGacha == 0) {
				Cost.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo> ().Localstring [14];
			} else {
				Cost.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo> ().Localstring [13];
			}
		} else {
			Cost.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo> ().Localstring [13];
		}
		// The animation is rewound and disabled, so it does not play until something re-enables
		// it.
		GachaAni.GetComponent<TweenPosition> ().ResetToBeginning ();
		GachaAni.GetComponent<TweenPosition> ().enabled = false;
		GachaAni.GetComponent<TweenPosition> ().ResetToBeginning ();
		// gachaItem_vol_2 must be at least as long as Items. Unknoun_ is only hidden here, never
		// shown, so an item stays revealed once it has been drawn.
		for (; Diff_ != Items.Length;Diff_++) {
			Items [Diff_].GetComponent <SystemInfoPopUp>().Lv_Label.text 
			= gachaItem_vol_2 [Diff_]+ click.GetComponent<Button_Lo>().Localstring[17];
			if (gachaItem_vol_2 [Diff_] != 0) {
				Items [Diff_].GetComponent <SystemInfoPopUp>().Unknoun_.SetActive (false);
			}
		}

	//Pong、GPSの回数をVoltへ
	Items [50].GetComponent <SystemInfoPopUp> ().Lv_Label.text 
			=  Skill_Ppong.GetComponent<SkillButton> ().skillInt + click.GetComponent<Button_Lo>().Localstring[17];
		// Slots 50 and 51 overwrite the counts the loop wrote there with the two skill counts, and
		// are always revealed.
		Items [51].GetComponent<SystemInfoPopUp>().Lv_Label.text 
			= Skill_Time.GetComponent<SkillButton_GPS> ().skillInt + click.GetComponent<Button_Lo>().Localstring[17];
		Items [50].GetComponent<SystemInfoPopUp> ().Unknoun_.SetActive (false);
		Items [51].GetComponent<SystemInfoPopUp>().Unknoun_.SetActive (false);
	}

	////Sunガチャ
	public void CallGacha_Sun () {

		// All five result card groups, including gachaItem_2_1, are hidden before the roll.
		int Diff_ = 0;
		for (; Diff_ != gachaItem.Length; Diff_++) {
			gachaItem [Diff_].SetActive (false);
		}
			
		Diff_ = 0;
		for (; Diff_ != gachaItem_2.Length; Diff_++) {
			gachaItem_2 [Diff_].SetActive (false);
		}
		Diff_ = 0;
		for (; Diff_ != gachaItem_4.Length; Diff_++) {
			gachaItem_4 [Diff_].SetActive (false);
		}
		Diff_ = 0;
		for (; Diff_ != gachaItem_3.Length; Diff_++) {
			gachaItem_3 [Diff_].SetActive (false);
		}
		Diff_ = 0;
		for (; Diff_ != gachaItem_2_1.Length; Diff_++) {
			gachaItem_2_1 [Diff_].SetActive (false);
		}
		int Ran_ = Random.Range (0, 1000);

		// The first Sun draw, while unit 0 is at level 0, forces unit 0 up one level and uses the
		// ABG message for level 1. It then gives an item when the roll is above 500 (499 of 1000
		// outcomes) and a bonus otherwise.
		if (click.GetComponent<GirlValueCal> ().UnitManager [0].GirlLvMe == 0) {
			
			if (click.GetComponent<GirlValueCal> ().UnitManager [0].GirlLvMe == 0) {
				click.GetComponent<GirlValueCal> ().UnitManager [0].MessengerTalk.GetComponent<MessengerMenu> ().News_Bool = true;
			}
			if (click.GetComponent<GirlValueCal> ().UnitManager [0].GirlLvMe < 6) {
				click.GetComponent<GirlValueCal> ().UnitManager [0].GirlLvMe ++;
				// Each new level from 1 to 6 triggers its own UpgradeManager message.
				switch (click.GetComponent<GirlValueCal> ().UnitManager [0].GirlLvMe) {
				case 1:
					SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_ABG ();
					break;
				case 2:
					SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_20 ();
					break;
				case 3:
					SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_40 ();
					break;
				case 4:
					SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_60 ();
					break;
				case 5:
					SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_80 ();
					break;
				case 6:
					SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_Max ();
					break;
				}
			}
			// Card 0 is shown without its scale tween, unlike the other branches.
			gachaItem [0].SetActive (true);
			if (Ran_ > 500) {
				gachaCount = Random.Range (0, 50);
				gachaItem_2_1 [gachaCount].SetActive (true);
				gachaItem_vol_2[gachaCount] += 1;
				ItemName_2.text = click.GetComponent<Item_Info> ().ItemInfo [gachaCount].ItemName;
			} else {
				gachaCount = Random.Range (0, 2);
				gachaItem_4 [gachaCount].SetActive (true);
				switch (gachaCount) {
				case 0:
					gachaCount = Random.Range (1, 4);
					ItemName_2.text = click.GetComponent<Button_Lo>().Localstring[11] +" +"+ gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().skillInt += gachaCount; 
					GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().GetComponentInChildren<UILabel> ().text = GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().skillInt + GetComponent<Button_Lo> ().Localstring [17];
					break;
				case 1:
					gachaCount = Random.Range (1, 4);
					ItemName_2.text = click.GetComponent<Button_Lo>().Localstring[12] +" +"+ gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().skillInt += gachaCount; 
					GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().GetComponentInChildren<UILabel> ().text = GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().skillInt + GetComponent<Button_Lo> ().Localstring [17];
					break;
				case 2:
					gachaCount = Random.Range (1, 4);
					ItemName_2.text = click.GetComponent<Button_Lo> ().Localstring [141]+" +" + gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<ZemControoller> ().zem += (ulong)gachaCount; 
					GetComponent<ZemControoller> ().Update_Zam ();
					break;
				}
			}
		} else if (Ran_ > 678) {
			// Rolls of 679..999 (321 of 1000) draw any unit from 0 to 31.
			gachaCount = Random.Range (0, 32);
			gachaItem [gachaCount].SetActive (true);
			gachaItem [gachaCount].GetComponent<TweenScale> ().PlayForward ();
			// Below level 6 the unit gains a level, and News_Bool is set when it goes from 0 to 1
			// or from 5 to 6. At level 6 the unit's count in gachaItem_vol rises instead.
			if (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe != 6) {
				if (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe == 0) {
					click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].MessengerTalk.GetComponent<MessengerMenu> ().News_Bool = true;
				}
				if (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe == 5) {
					click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].MessengerTalk.GetComponent<MessengerMenu> ().News_Bool = true;
				}
				if (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe < 6) {
					click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe ++;
					if (gachaCount != 0) {
						switch (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe) {
						case 1:
							SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege ();
							break;
						case 2:
							SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_20 ();
							break;
						case 3:
							SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_40 ();
							break;
						case 4:
							SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_60 ();
							break;
						case 5:
							SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_80 ();
							break;
						case 6:
							SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_Max ();
							break;
						}
					} else {
						// Unit 0 reports progress as (level − 1) × 20 percent; for example, a new
						// level of 3 shows "40%".
						SaveSys.upgreadManager.GetComponent<UpgradeManager> ().notReady.GetComponent<UILabel> ().text = " "+((click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe-1)*20)+ "% " + GetComponent<Button_Lo> ().Localstring [249];
						SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_LevelUP ();
					}
				}
			} else {
				gachaItem_vol[gachaCount] += 1;
				SaveSys.upgreadManager.GetComponent<UpgradeManager> ().notReady.GetComponent<UILabel> ().text = GetComponent<Button_Lo> ().Localstring [249]+" (LV:"+gachaItem_vol[gachaCount]+")";
				SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_LevelUP ();
			}

			// Within this branch, rolls of 679..776 (98 values) give an item and rolls of 777..999
			// (223 values) give a bonus.
			if (Ran_ < 777) {
				gachaCount = Random.Range (0, 50);
				gachaItem_2_1 [gachaCount].SetActive (true);
				gachaItem_vol_2[gachaCount] += 1;
				ItemName_2.text = click.GetComponent<Item_Info> ().ItemInfo [gachaCount].ItemName;
			} else {
				gachaCount = Random.Range (0, 2);
				gachaItem_4 [gachaCount].SetActive (true);
				switch (gachaCount) {
				case 0:
					gachaCount = Random.Range (1, 4);
					ItemName_2.text = click.GetComponent<Button_Lo>().Localstring[11] +" +"+ gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().skillInt += gachaCount; 
					GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().GetComponentInChildren<UILabel> ().text = GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().skillInt + GetComponent<Button_Lo> ().Localstring [17];
					break;
				case 1:
					gachaCount = Random.Range (1, 4);
					ItemName_2.text = click.GetComponent<Button_Lo>().Localstring[12] +" +"+ gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().skillInt += gachaCount; 
					GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().GetComponentInChildren<UILabel> ().text = GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().skillInt + GetComponent<Button_Lo> ().Localstring [17];
					break;
				case 2:
					gachaCount = Random.Range (1, 4);
					ItemName_2.text = click.GetComponent<Button_Lo> ().Localstring [141]+" +" + gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<ZemControoller> ().zem += (ulong)gachaCount; 
					GetComponent<ZemControoller> ().Update_Zam ();
					break;
				}
			}
		} else {
			// Rolls of 0..678 (679 of 1000) draw only units 1 to 28, since the upper bound 29 is
			// exclusive.
			gachaCount = Random.Range (1,29);
			gachaItem [gachaCount].SetActive (true);
			gachaItem [gachaCount].GetComponent<TweenScale> ().PlayForward ();
			if (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe != 6) {
				if (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe == 0) {
					click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].MessengerTalk.GetComponent<MessengerMenu> ().News_Bool = true;
				}
				if (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe == 5) {
					click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].MessengerTalk.GetComponent<MessengerMenu> ().News_Bool = true;
				}
				if (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe < 6) {
					click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe ++;
					switch (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe) {
					case 1:
						SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege ();
						break;
					case 2:
						SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_20 ();
						break;
					case 3:
						SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_40 ();
						break;
					case 4:
						SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_60 ();
						break;
					case 5:
						SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_80 ();
						break;
					case 6:
						SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_Max ();
						break;
					}
				}
			} else {
				gachaItem_vol[gachaCount] += 1;
				SaveSys.upgreadManager.GetComponent<UpgradeManager> ().notReady.GetComponent<UILabel> ().text = GetComponent<Button_Lo> ().Localstring [249]+" (LV:"+gachaItem_vol[gachaCount]+")";
				SaveSys.upgreadManager.GetComponent<UpgradeManager> ().Call_Messege_LevelUP ();
			}
			Debug.Log (click.GetComponent<GirlValueCal> ().UnitManager [gachaCount].GirlLvMe);
			// Within this branch, rolls of 0..332 give an item and rolls of 333..678 give a bonus.
			if (Ran_ < 333) {
				gachaCount = Random.Range (0, 50);
				gachaItem_2_1 [gachaCount].SetActive (true);
				gachaItem_vol_2[gachaCount] += 1;
				ItemName_2.text = click.GetComponent<Item_Info> ().ItemInfo [gachaCount].ItemName;
			} else {
				gachaCount = Random.Range (0, 2);
				gachaItem_4 [gachaCount].SetActive (true);
				switch (gachaCount) {
				case 0:
					gachaCount = Random.Range (1, 4);
					ItemName_2.text = click.GetComponent<Button_Lo>().Localstring[11] +" +"+ gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().skillInt += gachaCount; 
					GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().GetComponentInChildren<UILabel> ().text = GetComponent<SaveSystemIT> ().skillObj_1.GetComponent<SkillButton> ().skillInt + GetComponent<Button_Lo> ().Localstring [17];
					break;
				case 1:
					gachaCount = Random.Range (1, 4);
					ItemName_2.text = click.GetComponent<Button_Lo>().Localstring[12] +" +"+ gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().skillInt += gachaCount; 
					GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().GetComponentInChildren<UILabel> ().text = GetComponent<SaveSystemIT> ().skillObj_2.GetComponent<SkillButton_GPS> ().skillInt + GetComponent<Button_Lo> ().Localstring [17];
					break;
				case 2:
					gachaCount = Random.Range (1, 4);
					ItemName_2.text = click.GetComponent<Button_Lo> ().Localstring [141]+" +" + gachaCount +" "+ click.GetComponent<Button_Lo>().Localstring[17];
					GetComponent<ZemControoller> ().zem += (ulong)gachaCount; 
					GetComponent<ZemControoller> ().Update_Zam ();
					break;
				}
			}
		}
		// Steps after the draw: reset the cost label, recompute unit values, clear the messenger
		// icon, refresh the unit display and ending points, show the new-object marker, check
		// titles and save. Chack_Co_Titel already saves through SaveSystemIT before SaveSys.SaveIT
		// runs.
		Cost_1.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo> ().Localstring [16];
		No1CardCall ();
		GetComponent<GirlValueCal>().ValueCal();
		click.GetComponent<GirlValueCal> ().UnitManager [0].MessengerTalk.GetComponent<MessengerMenu> ().MiniMessengerIcon.GetComponent<CallMessenger> ().Newfalse ();
		SaveSys.GirlCall ();
		click.GetComponent<Ending_Point_Cal> ().MaxGirlCal_ForMess ();
		NewObjCo.SetActive (true);
		Chack_Co_Titel ();
		SaveSys.SaveIT ();
		GetComponent<GirlTalkManager> ().GirlTalkSelect_FOr_Gacha ();
	}

	public void DisAbleGacha () {
	}

	public void SellGirlCard(){
		// A card is sold only while its count is nonzero; each sale removes one copy and credits
		// CardCost zem.
		if (gachaItem_vol [gachaItem_No] != 0) {
			gachaItem_vol [gachaItem_No] --;
			click.GetComponent<ZemControoller> ().zem += CardCost;
			click.GetComponent<ZemControoller> ().Update_Zam ();
		}
	}

	public void No1CardCall(){
		int Diff_ = 1;
		int ABGLv = 0;
		for (; Diff_ == 32; Diff_++) {
			ABGLv += click.GetComponent<GirlValueCal> ().UnitManager[Diff_].GirlLvMe;
		}
	}

	public void DisAbleCard(){
		// Hides only the unit result cards; the item and bonus cards are left as they are.
		int Diff_ = 0;
		for (; Diff_ != gachaItem.Length; Diff_++) {
			gachaItem [Diff_].SetActive (false);
		}
	}

	public void CardAdd(){
		if (gachaItem_vol [CardAddInt] > 1) {
		} 
	}

	public void Chack_Co_Titel(){
		// Each ItemSet re-evaluates itself through CoActive, and the state is saved after all of
		// them have run.
		for(int i=0; i!= ItemSet.Length;i++) {
		ItemSet [i].CoActive ();
		}
		GetComponent<SaveSystemIT> ().SaveIT ();
	}
}
