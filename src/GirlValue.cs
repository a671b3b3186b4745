/*
 * Holds one character's Name0 and Info text plus six tiers of Lv, CriPer, CriPow, TicValue,
 * ClickValue and Cost fields, with the tier digit as suffix, filled by GirlXml.Read.
 */
using UnityEngine;

public class GirlValue
{
	//아이템 이름
	public string Name0;

	//아이템 정보
	public string Info;

	/// <summary>
	/// Each field is parsed from the XML attribute of the same name, so renaming one means changing
	/// the data files and GirlXml.Read as well.
	/// </summary>
	public int Lv0;
	public long CriPer0;
	public float CriPow0;
	public float TicValue0;
	public float ClickValue0;
	public ulong Cost0;


	public int Lv1;
	public long CriPer1;
	public float CriPow1;
	public float TicValue1;
	public float ClickValue1;
	public ulong Cost1;

	public int Lv2;
	public long CriPer2;
	public float CriPow2;
	public float TicValue2;
	public float ClickValue2;
	public ulong Cost2;

	public int Lv3;
	public long CriPer3;
	public float CriPow3;
	public float TicValue3;
	public float ClickValue3;
	public ulong Cost3;

	public int Lv4;
	public long CriPer4;
	public float CriPow4;
	public float TicValue4;
	public float ClickValue4;
	public ulong Cost4;

	public int Lv5;
	public long CriPer5;
	public float CriPow5;
	public float TicValue5;
	public float ClickValue5;
	public ulong Cost5;



}
