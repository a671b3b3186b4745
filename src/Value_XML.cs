/*
 * Loads rows of click-upgrade data from an XML text asset under Resources into a list of
 * HighLoad_Xml records. LocalChange picks the asset name from LocalSelecter's Local_Con value and
 * passes it to Read, whose result replaces clickValue. Read expects a root element named Click
 * whose children each hold one row as attributes.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Xml;
using System.Xml.Serialization;
using System;

// 자료의 형식을 저장하는 class
public class HighLoad_Xml
{
    public string Name;
    public int LV;
    public long Cost;
    public long Value;
    public long BuildingLv;
}

public class Value_XML : MonoBehaviour {
    // list의 구조로 public으로 선언
    public List<HighLoad_Xml> clickValue = new List<HighLoad_Xml>();

    void Awake () {
	}


    // 보유 Xml 보기
    public static List<HighLoad_Xml> Read(string filePath)
    {
        // 지정한 경로에 있는 것을 긁어와서 textAsset에 배치
        TextAsset textAsset = (TextAsset)Resources.Load(filePath, typeof(TextAsset));
        XmlDocument xmlDoc = new XmlDocument();
        // With no resolver, external DTDs and entities in the asset are not fetched.
        xmlDoc.XmlResolver = null;
        // If Resources.Load finds no matching asset, textAsset is null and this line throws.
        xmlDoc.LoadXml(textAsset.text);

        // xmlDoc에서 "Click"의 노드를 Click_ListNode에 배치
        XmlElement Click_ListNode = xmlDoc["Click"];

        List<HighLoad_Xml> infos = new List<HighLoad_Xml>();

        // value를 하나씩 꺼내서 리턴
        foreach (XmlElement node in Click_ListNode.ChildNodes)
        {
            HighLoad_Xml value = new HighLoad_Xml();
                
            value.Name = node.GetAttribute("Name");
            // GetAttribute returns an empty string for a missing attribute, and the Convert calls
            // throw FormatException on it, so each row needs Lv, Cost, Value and BildingLv.
            value.LV = Convert.ToInt32(node.GetAttribute("Lv"));
            value.Cost = Convert.ToInt64(node.GetAttribute("Cost"));
            value.Value = Convert.ToInt64(node.GetAttribute("Value"));
            value.BuildingLv = Convert.ToInt64(node.GetAttribute("BildingLv"));
            infos.Add(value);
        }
        return infos;
    }

    public void LocalChange() {
        // Values outside 0 to 11 fall to the default, which loads the same asset as case 0.
        switch (GetComponent<LocalSelecter>().Local_Con)
        {
            case 0:
                clickValue = Read("ClickValue_En");
                break;

            case 1:
                clickValue = Read("ClickValue");
                break;

            case 2:
                clickValue = Read("ClickValue_Ch_1");
                break;

            case 3:
                clickValue = Read("ClickValue_Ch_2");
                break;

            case 4:
                clickValue = Read("ClickValue_Jp");
                break;

            case 5:
                clickValue = Read("ClickValue_Th");
                break;

            case 6:
                clickValue = Read("ClickValue_Vi");
                break;

            case 7:
                clickValue = Read("ClickValue_Ru");
                break;

            case 8:
                clickValue = Read("ClickValue_Sp");
                break;

            case 9:
                clickValue = Read("ClickValue_Ar");
                break;

            case 10:
                clickValue = Read("ClickValue_Po");
                break;

            case 11:
                clickValue = Read("ClickValue_Ge");
                break;

            default:
                clickValue = Read("ClickValue_En");
                break;
        }
    }
}
