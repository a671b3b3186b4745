/*
 * Fills an info window's labels from public fields, then makes exactly one building sprite from a
 * LandBuildingList visible. It does this by hiding every entry and then enabling one at full white
 * and full alpha. UpdateValue writes the labels and then calls MybuidinfActive, which picks entry
 * 52 when SystemValue_Lv is 0 and TargetBuilding otherwise.
 */
using UnityEngine;

public class SystemInfo_Win : MonoBehaviour
{

	void Start()
	{

	}

	public void UpdateValue()
	{
		if (_SystemValue_Lv != null)
		{
			// The level and click labels are optional and skipped when null. The name, info and
			// other labels are written without a check.
			_SystemValue_Lv.text = SystemValue_Lv + "개";
		}
		_SystemName.text = _Name;
		_SystemInfo.text = _Info;
		if (_SystemValue_Click != null)
		{
			_SystemValue_Click.text = SystemValue_Click;
		}
		_SystemOther.text = _Other;
		MybuidinfActive();
	}

	public void MybuidinfActive()
	{
		MyInfo = 0;
		// Hides every entry first, which needs every list slot to hold an object.
		while (MyInfo != MyInfoList.landBuildingList.Length)
		{
			MyInfoList.landBuildingList[MyInfo].SetActive(false);
			MyInfo++;
		}
		if (SystemValue_Lv == 0)
		{
			// A level of zero shows entry 52, so the list needs at least 53 entries.
			MyInfoList.landBuildingList[52].SetActive(true);
			MyInfoList.landBuildingList[52].GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
			MyInfoList.landBuildingList[52].GetComponent<UISprite>().alpha = 1f;
		}
		else
		{
			MyInfoList.landBuildingList[TargetBuilding].SetActive(true);
			MyInfoList.landBuildingList[TargetBuilding].GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
			MyInfoList.landBuildingList[TargetBuilding].GetComponent<UISprite>().alpha = 1f;
		}
	}

	/// <summary>
	/// Unlike MybuidinfActive, this always shows TargetBuilding, whatever the value of
	/// SystemValue_Lv.
	/// </summary>
	public void MybuidinfActive_Time()
	{
		MyInfo = 0;
		while (MyInfo != MyInfoList.landBuildingList.Length)
		{
			MyInfoList.landBuildingList[MyInfo].SetActive(false);
			MyInfo++;
		}
		MyInfoList.landBuildingList[TargetBuilding].SetActive(true);
		MyInfoList.landBuildingList[TargetBuilding].GetComponent<UISprite>().color = new Color(1f, 1f, 1f);
		MyInfoList.landBuildingList[TargetBuilding].GetComponent<UISprite>().alpha = 1f;
	}

	public string _Name;
	public string _Info;
	public string _Value;
	public string _Other;
	public int SystemValue_Lv;
	public string SystemValue_Click;
	public UILabel Click_Val_Lable;
	public UILabel _SystemName;
	public UILabel _SystemInfo;
	public UILabel _SystemValue_Lv;
	public UILabel _SystemValue_Click;
	public UILabel _SystemOther;
	public LandBuildingList MyInfoList;
	int MyInfo;
	public int TargetBuilding;
}
