/*
 * Fills the SystemInfo_Win component on SystemInfo with a title, text and values, then opens
 * InfoWin. The data is read from components on Click (Management_Info_Xml, Item_Info, GachaSystem,
 * Button_Lo) at index InfoNo. Every method follows the same order: it writes the text fields and
 * TargetBuilding, activates InfoWin, and then calls UpdateValue and either MybuidinfActive or
 * MybuidinfActive_Time. The window therefore refreshes from fields that are already filled. The
 * methods differ only in which lists supply the text and which value fields they also set.
 */
using UnityEngine;

public class SystemInfoPopUp : MonoBehaviour {

    public UILabel Click_Val_Lable;
	public GameObject Click;
	public GameObject SystemInfo;
	public GameObject InfoWin;
	/// <summary>
	/// Index into the lists on Click (SystemInfo, ItemInfo, gachaItem_vol_2, gachaItem_Type) that
	/// every method reads; it must be set before a call and be in range for each list that method
	/// uses.
	/// </summary>
	public int InfoNo;
	public UILabel Lv_Label;
	public UILabel Item_Info;
	public UILabel Click_Val;
	public UILabel Tic_Val;
	public UILabel Event_Val;
	public UILabel How_Many;
    public GameObject Unknoun_;

    /// <summary>
    /// Reads from Management_Info_Xml.SystemInfo rather than Item_Info, so here InfoNo indexes that
    /// list; it is also copied into TargetBuilding.
    /// </summary>
    public void UpdateInfo(){
		
		SystemInfo.GetComponent<SystemInfo_Win> ()._Name = Click.GetComponent<Management_Info_Xml> ().SystemInfo [InfoNo].SystemName;
		SystemInfo.GetComponent<SystemInfo_Win> ()._Other = Click.GetComponent<Management_Info_Xml> ().SystemInfo [InfoNo].systemOther;
		SystemInfo.GetComponent<SystemInfo_Win> ()._Info = Click.GetComponent<Management_Info_Xml> ().SystemInfo [InfoNo].SystemInfo;
		SystemInfo.GetComponent<SystemInfo_Win> ().TargetBuilding = InfoNo;

        // Activated only after the text fields are set, so UpdateValue and MybuidinfActive see the
        // new name and info.
        InfoWin.SetActive (true);
        SystemInfo.GetComponent<SystemInfo_Win>().UpdateValue();
        SystemInfo.GetComponent<SystemInfo_Win>().MybuidinfActive();
	}

	public void UpdateItemInfo(){
        // A count of zero selects the else branch, which keeps the item's name but shows
        // Localstring[156] and [151] in place of its own text.
        if (Click.GetComponent<GachaSystem>().gachaItem_vol_2[InfoNo] != 0)
        {
            SystemInfo.GetComponent<SystemInfo_Win>()._Name = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemName;
            SystemInfo.GetComponent<SystemInfo_Win>()._Other = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemOther;
            SystemInfo.GetComponent<SystemInfo_Win>()._Info = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemInfo;
            SystemInfo.GetComponent<SystemInfo_Win>().TargetBuilding = InfoNo;

            // gachaItem_Type picks the label: 0 uses Localstring[63], 1 uses [62], 2 uses [157];
            // any other type leaves both the label and SystemValue_Click as an earlier call left
            // them.
            switch (Click.GetComponent<GachaSystem>().gachaItem_Type[InfoNo])
            {
                case 0:
                    SystemInfo.GetComponent<SystemInfo_Win>().Click_Val_Lable.text = Click.GetComponent<Button_Lo>().Localstring[63];
                    // int plus string concatenates, so ItemValue "5" with a count of 3 gives "15"
                    // followed by Localstring[7]; int.Parse throws FormatException if ItemValue is
                    // not an integer.
                    SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Click = (int.Parse(Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemValue) * Click.GetComponent<GachaSystem>().gachaItem_vol_2[InfoNo]) + Click.GetComponent<Button_Lo>().Localstring[7];
                    break;
                case 1:
                    SystemInfo.GetComponent<SystemInfo_Win>().Click_Val_Lable.text = Click.GetComponent<Button_Lo>().Localstring[62];
                    SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Click = (int.Parse(Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemValue) * Click.GetComponent<GachaSystem>().gachaItem_vol_2[InfoNo]) + Click.GetComponent<Button_Lo>().Localstring[7];
                    break;
                case 2:
                    SystemInfo.GetComponent<SystemInfo_Win>().Click_Val_Lable.text = Click.GetComponent<Button_Lo>().Localstring[157];
                    SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Click = (int.Parse(Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemValue) * Click.GetComponent<GachaSystem>().gachaItem_vol_2[InfoNo]) + Click.GetComponent<Button_Lo>().Localstring[7];
                    break;
            }


            // The level line shows the raw count from gachaItem_vol_2.
            SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Lv = Click.GetComponent<GachaSystem>().gachaItem_vol_2[InfoNo];
        }
        else {
            SystemInfo.GetComponent<SystemInfo_Win>()._Name = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemName;
            SystemInfo.GetComponent<SystemInfo_Win>()._Other = Click.GetComponent<Button_Lo>().Localstring[156];
            SystemInfo.GetComponent<SystemInfo_Win>()._Info =Click.GetComponent<Button_Lo>().Localstring[151];
            SystemInfo.GetComponent<SystemInfo_Win>().TargetBuilding = InfoNo;

            // Same type switch as above, but the count here is 0, so the value is "0" followed by
            // Localstring[7].
            switch (Click.GetComponent<GachaSystem>().gachaItem_Type[InfoNo])
            {
                case 0:
                    SystemInfo.GetComponent<SystemInfo_Win>().Click_Val_Lable.text = Click.GetComponent<Button_Lo>().Localstring[63];
                    SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Click = (int.Parse(Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemValue) * Click.GetComponent<GachaSystem>().gachaItem_vol_2[InfoNo]) + Click.GetComponent<Button_Lo>().Localstring[7];
                    break;
                case 1:
                    SystemInfo.GetComponent<SystemInfo_Win>().Click_Val_Lable.text = Click.GetComponent<Button_Lo>().Localstring[62];
                    SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Click = (int.Parse(Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemValue) * Click.GetComponent<GachaSystem>().gachaItem_vol_2[InfoNo]) + Click.GetComponent<Button_Lo>().Localstring[7];
                    break;
                case 2:
                    SystemInfo.GetComponent<SystemInfo_Win>().Click_Val_Lable.text = Click.GetComponent<Button_Lo>().Localstring[157];
                    SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Click = (int.Parse(Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemValue) * Click.GetComponent<GachaSystem>().gachaItem_vol_2[InfoNo]) + Click.GetComponent<Button_Lo>().Localstring[7];
                    break;
            }

            // This is always 0 on this branch, because the if above only sends a zero count here.
            SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Lv = Click.GetComponent<GachaSystem>().gachaItem_vol_2[InfoNo];
        }
        InfoWin.SetActive (true);
		SystemInfo.GetComponent<SystemInfo_Win> ().UpdateValue ();
        SystemInfo.GetComponent<SystemInfo_Win>().MybuidinfActive();
	}

    /// <summary>
    /// Fills only the text and TargetBuilding from Item_Info; SystemValue_Click, SystemValue_Lv and
    /// the label keep whatever an earlier call set.
    /// </summary>
    public void UpdateInfo_Item()
    {

        SystemInfo.GetComponent<SystemInfo_Win>()._Name = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemName;
        SystemInfo.GetComponent<SystemInfo_Win>()._Other = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemOther;
        SystemInfo.GetComponent<SystemInfo_Win>()._Info = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemInfo;
        SystemInfo.GetComponent<SystemInfo_Win>().TargetBuilding = InfoNo;

        InfoWin.SetActive(true);
        SystemInfo.GetComponent<SystemInfo_Win>().UpdateValue();
        SystemInfo.GetComponent<SystemInfo_Win>().MybuidinfActive();
    }

    /// <summary>
    /// Same steps as UpdateInfo_Item, so the value fields are also left untouched.
    /// </summary>
    public void UpdateItemInfo_Item()
    {
        SystemInfo.GetComponent<SystemInfo_Win>()._Name = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemName;
        SystemInfo.GetComponent<SystemInfo_Win>()._Other = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemOther;
        SystemInfo.GetComponent<SystemInfo_Win>()._Info = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemInfo;
        SystemInfo.GetComponent<SystemInfo_Win>().TargetBuilding = InfoNo;
        
        InfoWin.SetActive(true);
        SystemInfo.GetComponent<SystemInfo_Win>().UpdateValue();
        SystemInfo.GetComponent<SystemInfo_Win>().MybuidinfActive();
    }

    /// <summary>
    /// Popup for the time skill: the level comes from skillInt on the SkillButton_GPS of
    /// GachaSystem.Skill_Time, the value is the fixed Localstring[174], and MybuidinfActive_Time
    /// runs instead of MybuidinfActive.
    /// </summary>
    public void Time_Info()
    {
        SystemInfo.GetComponent<SystemInfo_Win>().Click_Val_Lable.text = Click.GetComponent<Button_Lo>().Localstring[173];
        SystemInfo.GetComponent<SystemInfo_Win>()._Name = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemName;
        SystemInfo.GetComponent<SystemInfo_Win>()._Other = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemOther;
        SystemInfo.GetComponent<SystemInfo_Win>()._Info = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemInfo;
        SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Lv = Click.GetComponent<GachaSystem>().Skill_Time.GetComponent<SkillButton_GPS>().skillInt;
        SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Click = Click.GetComponent<Button_Lo>().Localstring[174];
        SystemInfo.GetComponent<SystemInfo_Win>().TargetBuilding = InfoNo;

        InfoWin.SetActive(true);
        SystemInfo.GetComponent<SystemInfo_Win>().UpdateValue();
        SystemInfo.GetComponent<SystemInfo_Win>().MybuidinfActive_Time();
    }

    /// <summary>
    /// Like Time_Info, but reads skillInt from the SkillButton on Skill_Ppong and uses
    /// Localstring[175] as the value.
    /// </summary>
    public void Ppong_Info()
    {
        SystemInfo.GetComponent<SystemInfo_Win>().Click_Val_Lable.text = Click.GetComponent<Button_Lo>().Localstring[173];
        SystemInfo.GetComponent<SystemInfo_Win>()._Name = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemName;
        SystemInfo.GetComponent<SystemInfo_Win>()._Other = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemOther;
        SystemInfo.GetComponent<SystemInfo_Win>()._Info = Click.GetComponent<Item_Info>().ItemInfo[InfoNo].ItemInfo;
        SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Click = Click.GetComponent<Button_Lo>().Localstring[175];
        SystemInfo.GetComponent<SystemInfo_Win>().TargetBuilding = InfoNo;

        InfoWin.SetActive(true);
        // Set after the window is activated but still before UpdateValue, so the refresh shows the
        // new level.
        SystemInfo.GetComponent<SystemInfo_Win>().SystemValue_Lv = Click.GetComponent<GachaSystem>().Skill_Ppong.GetComponent<SkillButton>().skillInt;
        SystemInfo.GetComponent<SystemInfo_Win>().UpdateValue();

        SystemInfo.GetComponent<SystemInfo_Win>().MybuidinfActive_Time();
    }
}
