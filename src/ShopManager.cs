/*
 * Fills the shop, rebirth and death popups and pays out rebirth rewards in zem. CallItemInfo,
 * Die_Call and CallReward fill labels from the Shop item table and localized Button_Lo strings.
 * For shop slot 5 they also turn Click.BuildingLv into a Reward through a ladder of level
 * thresholds. Rebirth_Button and Rebirth_Button_Die recompute the same ladders, add the result to
 * ZemControoller.zem, and then call Click's rebirth methods. Normal rebirth uses the larger ladder
 * and death rebirth the smaller one. ShopListNo ties these calls together, so it has to be set
 * before any of them runs.
 */
using UnityEngine;
using System.Xml.Serialization;

public class ShopManager : MonoBehaviour {

	public GameObject Ending;
	public GameObject SoundHi;

	public UILabel RebirthInfo;
	public UILabel RebirthReward;
	/// <summary>
	/// Holds the last ladder result in zem. Each ladder rewrites it, and Die_Call leaves it
	/// unchanged when ShopListNo is not 5.
	/// </summary>
	ulong Reward = 0;

	public string ItemName;
	public string ItemValue;
	public string ItemInfo;
	public string ItemOrher;

	public GameObject click;

	public UILabel Die_Title;
	public UILabel Die_Info;
	public UILabel Die_Value;
	public UILabel Die_LiveCost;

	/// <summary>
	/// Scratch reference reused for the Card-tagged object and then the PopUp-tagged object found
	/// in CallItemInfo.
	/// </summary>
	GameObject PopUp;

	public GameObject InfoWindow;
	public UILabel InfoWindowName;
	public UILabel InfoWindowInfo;
	public UILabel InfoWindowValue;
	public UILabel InfoWindowOther;

	GameObject GirlTalk;

	/// <summary>
	/// Item table indexed by ShopListNo, supplying ItemName, ItemInfo and ItemOther for the labels.
	/// </summary>
	public ShopItemXml Shop;
	/// <summary>
	/// Preview images at indices 0 to 6. CallItemInfo hides all seven and then shows the one at
	/// ShopListNo.
	/// </summary>
	public GameObject[] ShpoPng;


	// Use this for initialization
	void Start () {

	}

	/// <summary>
	/// Selected shop slot. CallItemInfo needs it in 0..6 because it indexes ShpoPng. Slot 5 is the
	/// rebirth slot that every reward method tests for.
	/// </summary>
	public int ShopListNo;

	/// <summary>
	/// Resets Reward and closes any Card popup, PopUp popup and the MiniGirls child of the Mytalk
	/// object, checking each for null first. It then opens LandWin and fills the info window for
	/// the selected slot.
	/// </summary>
	public void CallItemInfo(){
		Reward = 0;

		GirlTalk = GameObject.FindWithTag("Mytalk");


		PopUp = GameObject.FindWithTag("Card");

		if (PopUp != null) {
			PopUp.SetActive (false);
		}

		PopUp = GameObject.FindWithTag("PopUp");

		if (PopUp != null) {
			PopUp.SetActive (false);
		}
		if (GirlTalk != null) {

			GirlTalk.transform.Find ("MiniGirls").gameObject.SetActive (false);
		}


		InfoWindow.transform.Find ("LandWin").gameObject.SetActive (true);
		// Hiding all seven first leaves only the selected preview visible, whichever slot was
		// shown before.
		ShpoPng [0].SetActive (false);
		ShpoPng [1].SetActive (false);
		ShpoPng [2].SetActive (false);
		ShpoPng [3].SetActive (false);
		ShpoPng [4].SetActive (false);
		ShpoPng [5].SetActive (false);
		ShpoPng [6].SetActive (false);

		ShpoPng[ShopListNo].SetActive (true);	

		// Slot 6 skips the item table and gets its info and value only from the switch below.
		if (ShopListNo != 6) {
			InfoWindowName.text = Shop.ShopItem [ShopListNo].ItemName;
			InfoWindowInfo.text = Shop.ShopItem [ShopListNo].ItemInfo;
			InfoWindowValue.text = Shop.ShopItem [ShopListNo].ItemOther;

		}

		// Slots 1 to 4 and 6 overwrite the info and value text with a cost title and cost string
		// from Click. Slot 0 keeps the table text. Slot 5 gets its value text from the reward
		// ladder after the switch.
		switch (ShopListNo) { // my button click controller
		case 1:
			InfoWindowInfo.text = click.GetComponent<Click> ().Cost_30_Title;
			InfoWindowValue.text = click.GetComponent<Click> ().Cost_30;
			break;

		case 2:
			InfoWindowInfo.text = click.GetComponent<Click> ().Cost_70_Title;
			InfoWindowValue.text = click.GetComponent<Click> ().Cost_70;
			break;

		case 3: 
			InfoWindowInfo.text = click.GetComponent<Click> ().Cost_200_Title;
			InfoWindowValue.text = click.GetComponent<Click> ().Cost_200;
			break;

		case 4: 
			InfoWindowInfo.text = click.GetComponent<Click> ().Cost_1000_Title;
			InfoWindowValue.text = click.GetComponent<Click> ().Cost_1000;
			break;

		case 5:
			break;

		case 6:
			InfoWindowInfo.text = click.GetComponent<Click> ().Cost_3000_Title;
			InfoWindowValue.text = click.GetComponent<Click> ().Cost_3000;
			break;
			
		}

		// Each test overwrites the previous one, so the highest threshold passed wins. BuildingLv
		// 450 passes 100, 200, 300 and 400 and yields 16. A level of exactly 1120 stays at 84, and
		// anything above 1120 yields 120.
		if (ShopListNo == 5) { 
			if (click.GetComponent<Click> ().BuildingLv > 100) {
				Reward = 2;
			}
			if (click.GetComponent<Click>().BuildingLv > 200){
				Reward = 5;
			}
			if (click.GetComponent<Click>().BuildingLv > 300){
				Reward = 9;
			}
			if (click.GetComponent<Click>().BuildingLv > 400){
				Reward = 16;
			}
			if (click.GetComponent<Click>().BuildingLv > 500){
				Reward = 24;
			}
			if (click.GetComponent<Click>().BuildingLv > 600){
				Reward = 30;
			}
			if (click.GetComponent<Click>().BuildingLv > 700){
				Reward = 40;
			}
			if (click.GetComponent<Click>().BuildingLv > 800){
				Reward = 50;
			}
			if (click.GetComponent<Click>().BuildingLv > 900){
				Reward = 60;
			}
			if (click.GetComponent<Click>().BuildingLv > 1000){
				Reward = 70;
			}
			if (click.GetComponent<Click>().BuildingLv > 1100){
				Reward = 84;
			}
			if (click.GetComponent<Click>().BuildingLv > 1120){
				Reward = 120;
			}
			// Levels of 100 or less end with 0, whatever the checks above set.
			if (click.GetComponent<Click>().BuildingLv <= 100) {
				Reward = 0;
			}

			// Both forms print ItemOther, the amount and localized string 141. A zero amount also
			// appends string 146 in parentheses, e.g. "ItemOther 0 [141] ([146])".
			if (Reward == 0) {
				InfoWindowValue.text = Shop.ShopItem [ShopListNo].ItemOther + " " + Reward + " " + click.GetComponent<Button_Lo> ().Localstring [141] + " (" + click.GetComponent<Button_Lo> ().Localstring [146] + ")";		//Rebirth Reward
			} else {			
				InfoWindowValue.text = Shop.ShopItem [ShopListNo].ItemOther + " " + Reward + " " + click.GetComponent<Button_Lo> ().Localstring [141];		//Rebirth Reward
			}


		}
	}

	/// <summary>
	/// Fills the death popup: the cause title and text first, then, for slot 5 only, the death
	/// reward and revive cost text.
	/// </summary>
	public void Die_Call(){
		// The three cause checks run in order and each overwrites the last. Low_Defens of 120 or
		// more therefore beats loss of 100 or more, which beats Low_Happiness of 120 or more. If
		// none holds, the labels keep their previous text.
		if (click.GetComponent<Control_System> ().Low_Happiness >= 120) {
			Die_Info.text = click.GetComponent<Button_Lo> ().Localstring [196];
			Die_Title.text = click.GetComponent<Button_Lo> ().Localstring [202];
		}
		if (click.GetComponent<Control_System> ().loss >= 100) {
			Die_Info.text = click.GetComponent<Button_Lo> ().Localstring [197];
			Die_Title.text = click.GetComponent<Button_Lo> ().Localstring [203];			
		}
		if (click.GetComponent<Control_System> ().Low_Defens >= 120) {
			Die_Info.text = click.GetComponent<Button_Lo> ().Localstring[195];
			Die_Title.text = click.GetComponent<Button_Lo> ().Localstring [201];
		}




		// Death ladder with the same thresholds but smaller payouts. BuildingLv 450 gives 10 here
		// against 16 on the normal ladder, and above 1120 gives 60 instead of 120.
		if (ShopListNo == 5) { 
			if (click.GetComponent<Click> ().BuildingLv > 100) {
				Reward = 1;
			}
			if (click.GetComponent<Click>().BuildingLv > 200){
				Reward = 3;
			}
			if (click.GetComponent<Click>().BuildingLv > 300){
				Reward = 5;
			}
			if (click.GetComponent<Click>().BuildingLv > 400){
				Reward = 10;
			}
			if (click.GetComponent<Click>().BuildingLv > 500){
				Reward = 16;
			}
			if (click.GetComponent<Click>().BuildingLv > 600){
				Reward = 20;
			}
			if (click.GetComponent<Click>().BuildingLv > 700){
				Reward = 26;
			}
			if (click.GetComponent<Click>().BuildingLv > 800){
				Reward = 32;
			}
			if (click.GetComponent<Click>().BuildingLv > 900){
				Reward = 36;
			}
			if (click.GetComponent<Click>().BuildingLv > 1000){
				Reward = 40;
			}
			if (click.GetComponent<Click>().BuildingLv > 1100){
				Reward = 50;
			}
			if (click.GetComponent<Click>().BuildingLv > 1120){
				Reward = 60;
			}
			if (click.GetComponent<Click>().BuildingLv <= 100) {
				Reward = 0;
			}


			if (Reward == 0) {
				Die_Value.text = Shop.ShopItem [ShopListNo].ItemOther + " " + Reward + " " + click.GetComponent<Button_Lo> ().Localstring [141] + " (" + click.GetComponent<Button_Lo> ().Localstring [146] + ")";		//Rebirth Reward
			} else {			

				Die_Value.text = Shop.ShopItem [ShopListNo].ItemOther + " " + Reward + " " + click.GetComponent<Button_Lo> ().Localstring [141];		//Rebirth Reward
			}

			// A zem balance of 3 or more selects localized string 193 for the revive cost.
			// Anything less selects 194.
			if (click.GetComponent<ZemControoller> ().zem >= 3) {
				Die_LiveCost.text = click.GetComponent<Button_Lo> ().Localstring [193];
			} else {
				Die_LiveCost.text = click.GetComponent<Button_Lo> ().Localstring [194];
			}
		}

	}

	/// <summary>
	/// If the final ending has not been reached, fills the rebirth info, fills the reward text for
	/// slot 5 and opens the popup through PopUpAny on this object. Otherwise it shows the Ending
	/// object and calls its Update_Class instead.
	/// </summary>
	public void CallReward(){
		if (click.GetComponent<Ending_Point_Cal> ().Final_Bool_End == false) {
			
			RebirthInfo.text = Shop.ShopItem [ShopListNo].ItemInfo;	
			// Uses the same numbers as the CallItemInfo ladder, so the preview shown here matches
			// what Rebirth_Button pays.
			if (ShopListNo == 5) { 
				if (click.GetComponent<Click> ().BuildingLv > 100) {
					Reward = 2;
				}
				if (click.GetComponent<Click>().BuildingLv > 200){
					Reward = 5;
				}
				if (click.GetComponent<Click>().BuildingLv > 300){
					Reward = 9;
				}
				if (click.GetComponent<Click>().BuildingLv > 400){
					Reward = 16;
				}
				if (click.GetComponent<Click>().BuildingLv > 500){
					Reward = 24;
				}
				if (click.GetComponent<Click>().BuildingLv > 600){
					Reward = 30;
				}
				if (click.GetComponent<Click>().BuildingLv > 700){
					Reward = 40;
				}
				if (click.GetComponent<Click>().BuildingLv > 800){
					Reward = 50;
				}
				if (click.GetComponent<Click>().BuildingLv > 900){
					Reward = 60;
				}
				if (click.GetComponent<Click>().BuildingLv > 1000){
					Reward = 70;
				}
				if (click.GetComponent<Click>().BuildingLv > 1100){
					Reward = 84;
				}
				if (click.GetComponent<Click>().BuildingLv > 1120){
					Reward = 120;
				}
				if (click.GetComponent<Click>().BuildingLv <= 100) {
					Reward = 0;
				}
				if (click.GetComponent<Click> ().BuildingLv <= 100) {
					Reward = 0;
				}
				
				if (Reward == 0) {
					RebirthReward.text = Shop.ShopItem [ShopListNo].ItemOther + " " + Reward + " " + click.GetComponent<Button_Lo> ().Localstring [141] + " (" + click.GetComponent<Button_Lo> ().Localstring [146] + ")";		//Rebirth Reward
				} else {			

					RebirthReward.text = Shop.ShopItem [ShopListNo].ItemOther + " " + Reward + " " + click.GetComponent<Button_Lo> ().Localstring [141];		//Rebirth Reward
				}


			}
			// The popup opens for every slot, not only the rebirth slot.
			GetComponent<PopUp>().PopUpAny();

		} else {
			Ending.SetActive (true);
			Ending.GetComponent<Lable_Messege> ().Update_Class ();
		}
	}	
		
	/// <summary>
	/// Acts only for slot 5. It recomputes the normal ladder from the current BuildingLv instead of
	/// reusing a Reward left by an earlier preview.
	/// </summary>
	public void Rebirth_Button(){
		if (ShopListNo == 5) { 
			if (click.GetComponent<Click> ().BuildingLv > 100) {
				Reward = 2;
			}
			if (click.GetComponent<Click>().BuildingLv > 200){
				Reward = 5;
			}
			if (click.GetComponent<Click>().BuildingLv > 300){
				Reward = 9;
			}
			if (click.GetComponent<Click>().BuildingLv > 400){
				Reward = 16;
			}
			if (click.GetComponent<Click>().BuildingLv > 500){
				Reward = 24;
			}
			if (click.GetComponent<Click>().BuildingLv > 600){
				Reward = 30;
			}
			if (click.GetComponent<Click>().BuildingLv > 700){
				Reward = 40;
			}
			if (click.GetComponent<Click>().BuildingLv > 800){
				Reward = 50;
			}
			if (click.GetComponent<Click>().BuildingLv > 900){
				Reward = 60;
			}
			if (click.GetComponent<Click>().BuildingLv > 1000){
				Reward = 70;
			}
			if (click.GetComponent<Click>().BuildingLv > 1100){
				Reward = 84;
			}
			if (click.GetComponent<Click>().BuildingLv > 1120){
				Reward = 120;
			}
			if (click.GetComponent<Click>().BuildingLv <= 100) {
				Reward = 0;
			}

			// 120 comes only from levels above 1120, and that top tier goes through
			// Call_Rebrith_30. Other tiers add Reward straight to zem. Call_Rebirth follows for a
			// nonzero reward, and Call_Rebirth_Empyt follows for 0 (level 100 or less). Example:
			// BuildingLv 650 adds 30 zem and then calls Call_Rebirth.
			if (Reward == 120) {
				Call_Rebrith_30 ();
			}else {
				click.GetComponent<ZemControoller> ().zem = click.GetComponent<ZemControoller> ().zem + Reward;
				if (Reward != 0) {
					click.GetComponent<Click> ().Call_Rebirth ();				// Call 환생
				} else {
					click.GetComponent<Click> ().Call_Rebirth_Empyt ();
				}
			}
		}
	}


	/// <summary>
	/// Death rebirth: same flow as Rebirth_Button with the smaller ladder, for slot 5 only.
	/// </summary>
	public void Rebirth_Button_Die(){
		if (ShopListNo == 5) { 
			if (click.GetComponent<Click> ().BuildingLv > 100) {
				Reward = 1;
			}
			if (click.GetComponent<Click>().BuildingLv > 200){
				Reward = 3;
			}
			if (click.GetComponent<Click>().BuildingLv > 300){
				Reward = 5;
			}
			if (click.GetComponent<Click>().BuildingLv > 400){
				Reward = 10;
			}
			if (click.GetComponent<Click>().BuildingLv > 500){
				Reward = 16;
			}
			if (click.GetComponent<Click>().BuildingLv > 600){
				Reward = 20;
			}
			if (click.GetComponent<Click>().BuildingLv > 700){
				Reward = 26;
			}
			if (click.GetComponent<Click>().BuildingLv > 800){
				Reward = 32;
			}
			if (click.GetComponent<Click>().BuildingLv > 900){
				Reward = 36;
			}
			if (click.GetComponent<Click>().BuildingLv > 1000){
				Reward = 40;
			}
			if (click.GetComponent<Click>().BuildingLv > 1100){
				Reward = 50;
			}
			if (click.GetComponent<Click>().BuildingLv > 1120){
				Reward = 60;
			}
			if (click.GetComponent<Click>().BuildingLv <= 100) {
				Reward = 0;
			}

			// 60 is produced only above level 1120, so this tests for the top tier and routes it
			// to Call_Rebrith_30_For_U_DIE.
			if (Reward == 60) {
				Call_Rebrith_30_For_U_DIE ();
			}else {
				click.GetComponent<ZemControoller> ().zem = click.GetComponent<ZemControoller> ().zem + Reward;
				if (Reward != 0) {
					click.GetComponent<Click> ().Call_Rebirth ();				// Call 환생
				} else {
					click.GetComponent<Click> ().Call_Rebirth_Empyt ();
				}
			}
		}
	}

	/// <summary>
	/// Top-tier normal rebirth. Total_Pointe is called before Final_Sun is read. Zem then grows by
	/// 120 plus Final_Sun, Revive goes up by one, and Call_Rebirth runs.
	/// </summary>
	public void Call_Rebrith_30(){
		click.GetComponent<Ending_Point_Cal> ().Total_Pointe ();
		// The bonus is summed first and then cast to ulong before it is added. Example: Final_Sun
		// 35 adds 155 zem.
		click.GetComponent<ZemControoller> ().zem = click.GetComponent<ZemControoller> ().zem + (ulong)(120L + click.GetComponent<Ending_Point_Cal> ().Final_Sun);
		click.GetComponent<Click> ().Revive = click.GetComponent<Click> ().Revive + 1;
		click.GetComponent<Click> ().Call_Rebirth ();	
	}

	/// <summary>
	/// Top-tier death rebirth adds 60 plus Final_Sun. Unlike Call_Rebrith_30, it does not call
	/// Total_Pointe first and does not change Revive.
	/// </summary>
	public void Call_Rebrith_30_For_U_DIE(){
		click.GetComponent<ZemControoller> ().zem = click.GetComponent<ZemControoller> ().zem + (ulong)(60L + click.GetComponent<Ending_Point_Cal> ().Final_Sun);
		click.GetComponent<Click> ().Call_Rebirth ();	
	}
}
