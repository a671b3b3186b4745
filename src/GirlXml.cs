/*
 * Loads per-character stat tables from a language-specific XML text asset into GirlValue objects.
 * LocalChange reads Local_Con from the LocalSelecter on the same GameObject, turns it into a
 * resource name and passes that to the static Read. Read parses every child of the Girls root
 * element and returns a new list. That list replaces girlsValue, so anything still holding the
 * earlier list keeps the old data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using UnityEngine;

public class GirlXml : MonoBehaviour
{
	//아이템을 판매하기 위한 변수
	public List<GirlValue> girlsValue = new List<GirlValue>();




	void Awake()
	{

	}

	public static List<GirlValue> Read(string filePath)
	{
		//Xml을 로드하기 위해 XmlDocument 타입 선언
		//xml 파일을 읽어 들인다.
		TextAsset textAsset = (TextAsset)Resources.Load (filePath, typeof(TextAsset));

		XmlDocument xmlDoc = new XmlDocument ();
		// Without a resolver, the parser fetches nothing outside the asset text, such as a
		// referenced DTD.
		xmlDoc.XmlResolver = null;
		// The resource must exist as a text asset under a Resources folder; otherwise
		// Resources.Load returns null and reading its text throws.
		xmlDoc.LoadXml (textAsset.text);

		// 'item' 엘리먼트 리스트를 가져온다.
		XmlElement elmRoot = xmlDoc ["Girls"];

		// This local list shadows the field of the same name; Read is static and never touches the
		// instance field.
		List<GirlValue> girlsValue = new List<GirlValue> ();
		// 각각의 'item' 엘리먼트로 부터 'item' 정보를 추출한다.
		foreach (XmlElement elmItem in elmRoot.ChildNodes) {
			//'item' 변수에 초기화
			GirlValue source = new GirlValue ();

			//아이템 종류
			source.Name0 = elmItem.GetAttribute("Name0");

			//아이템 정보
			source.Info = elmItem.GetAttribute("Info");

			// Decimals are read with the invariant culture, so a value such as 1.5 reads the same
			// under any device locale.
			source.Lv0 = int.Parse(elmItem.GetAttribute("Lv0"));
			// Integer fields are strict: a missing or non-numeric attribute throws
			// FormatException, and the first bad attribute stops the whole load instead of
			// skipping one row.
			source.CriPer0 = System.Convert.ToInt64(elmItem.GetAttribute("CriPer0"));
			source.CriPow0 = float.Parse(elmItem.GetAttribute("CriPow0"), CultureInfo.InvariantCulture);
			source.TicValue0 = float.Parse(elmItem.GetAttribute("TicValue0"), CultureInfo.InvariantCulture);
			source.ClickValue0 = float.Parse(elmItem.GetAttribute("ClickValue0"), CultureInfo.InvariantCulture);
			// Cost is unsigned, so a Cost attribute such as -1 throws OverflowException instead of
			// storing a negative value; CriPer accepts any value in the long range.
			source.Cost0 = System.Convert.ToUInt64(elmItem.GetAttribute("Cost0"));

			source.Lv1 = int.Parse(elmItem.GetAttribute("Lv1"));
			source.CriPer1 = System.Convert.ToInt64(elmItem.GetAttribute("CriPer1"));
			source.CriPow1 = float.Parse(elmItem.GetAttribute("CriPow1"), CultureInfo.InvariantCulture);
			source.TicValue1 = float.Parse(elmItem.GetAttribute("TicValue1"), CultureInfo.InvariantCulture);
			source.ClickValue1 = float.Parse(elmItem.GetAttribute("ClickValue1"), CultureInfo.InvariantCulture);
			source.Cost1 = System.Convert.ToUInt64(elmItem.GetAttribute("Cost1"));

			source.Lv2 = int.Parse(elmItem.GetAttribute("Lv2"));
			source.CriPer2 = System.Convert.ToInt64(elmItem.GetAttribute("CriPer2"));
			source.CriPow2 = float.Parse(elmItem.GetAttribute("CriPow2"), CultureInfo.InvariantCulture);
			source.TicValue2 = float.Parse(elmItem.GetAttribute("TicValue2"), CultureInfo.InvariantCulture);
			source.ClickValue2 = float.Parse(elmItem.GetAttribute("ClickValue2"), CultureInfo.InvariantCulture);
			source.Cost2 = System.Convert.ToUInt64(elmItem.GetAttribute("Cost2"));

			source.Lv3 = int.Parse(elmItem.GetAttribute("Lv3"));
			source.CriPer3 = System.Convert.ToInt64(elmItem.GetAttribute("CriPer3"));
			source.CriPow3 = float.Parse(elmItem.GetAttribute("CriPow3"), CultureInfo.InvariantCulture);
			source.TicValue3 = float.Parse(elmItem.GetAttribute("TicValue3"), CultureInfo.InvariantCulture);
			source.ClickValue3 = float.Parse(elmItem.GetAttribute("ClickValue3"), CultureInfo.InvariantCulture);
			source.Cost3 = System.Convert.ToUInt64(elmItem.GetAttribute("Cost3"));

			source.Lv4 = int.Parse(elmItem.GetAttribute("Lv4"));
			source.CriPer4 = System.Convert.ToInt64(elmItem.GetAttribute("CriPer4"));
			source.CriPow4 = float.Parse(elmItem.GetAttribute("CriPow4"), CultureInfo.InvariantCulture);
			source.TicValue4 = float.Parse(elmItem.GetAttribute("TicValue4"), CultureInfo.InvariantCulture);
			source.ClickValue4 = float.Parse(elmItem.GetAttribute("ClickValue4"), CultureInfo.InvariantCulture);
			source.Cost4 = System.Convert.ToUInt64(elmItem.GetAttribute("Cost4"));

			source.Lv5 = int.Parse(elmItem.GetAttribute("Lv5"));
			source.CriPer5 = System.Convert.ToInt64(elmItem.GetAttribute("CriPer5"));
			source.CriPow5 = float.Parse(elmItem.GetAttribute("CriPow5"), CultureInfo.InvariantCulture);
			source.TicValue5 = float.Parse(elmItem.GetAttribute("TicValue5"), CultureInfo.InvariantCulture);
			source.ClickValue5 = float.Parse(elmItem.GetAttribute("ClickValue5"), CultureInfo.InvariantCulture);
			source.Cost5 = System.Convert.ToUInt64(elmItem.GetAttribute("Cost5"));

			//아이템 리스트에 추가한다.
			girlsValue.Add(source);
		}
		return girlsValue;
	}

	/// <summary>
	/// Each case only chooses a file name, and all files share one layout. Local_Con 1 loads the
	/// unsuffixed GirlsXml, while 0 and any value outside 0 to 11 load GirlsXml_En, so a Local_Con
	/// of 12 gives the English table.
	/// </summary>
	public void LocalChange()
	{
		//런타임 언어검사 후 null 방지
		switch (this.gameObject.GetComponent<LocalSelecter>().Local_Con)
		{
		//영어
		case 0:
			girlsValue = Read ("GirlsXml_En");
			break;
		//한국어
		case 1:
			girlsValue = Read ("GirlsXml");
			break;
		//간체
		case 2:
			girlsValue = Read ("GirlsXml_Ch_1");
			break;
		//번체
		case 3:
			girlsValue = Read ("GirlsXml_Ch_2");
			break;
		//일본어
		case 4:
			girlsValue = Read ("GirlsXml_Jp");
			break;
		//태국어
		case 5:
			girlsValue = Read ("GirlsXml_Th");
			break;
		//베트남어
		case 6:
			girlsValue = Read ("GirlsXml_Vi");
			break;
		//러시아어
		case 7:
			girlsValue = Read ("GirlsXml_Ru");
			break;
		//스페인어
		case 8:
			girlsValue = Read ("GirlsXml_Sp");
			break;
		//아랍어
		case 9:
			girlsValue = Read ("GirlsXml_Ar");
			break;
		//포르투갈어
		case 10:
			girlsValue = Read ("GirlsXml_Po");
			break;
		//독일어

		case 11:
			girlsValue = Read ("GirlsXml_Ge");
			break;

		// Because of this fallback, girlsValue is reassigned on every call whose Read succeeds.
		default:
			girlsValue = Read ("GirlsXml_En");
			break;
		}
	}

}
