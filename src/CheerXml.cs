/*
 * Loads cheer-up rows from an XML text asset chosen by language code. Read parses the CheerUpValue
 * root and turns each child element into a Load_Xml. LocalChange picks the resource name from
 * LocalSelecter.Local_Con and replaces CheerValue with the newly read list.
 */
using System.Collections.Generic;
using System;
using System.Xml;
using UnityEngine;

public class Load_Xml
{
    public string Name0;
    public int LV0;
    /// <summary>
    /// Cost0 and Value0 are parsed as unsigned, while Cost1 and Value1 are signed, so a negative
    /// number is accepted only in the second pair.
    /// </summary>
    public ulong Cost0;
    public ulong Value0;
    public string Name1;
    public int LV1;
    public long Cost1;
    public long Value1;
}


public class CheerXml : MonoBehaviour
{

    public List<Load_Xml> CheerValue = new List<Load_Xml>();


    void Awake()
    {
    }

    public static List<Load_Xml> Read(string filePath)
    {
        // Resources.Load returns null when no asset has this name, and the .text access below then
        // throws.
        TextAsset textAsset = (TextAsset)Resources.Load(filePath, typeof(TextAsset));

        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.LoadXml(textAsset.text);

        XmlElement root = doc["CheerUpValue"];
        List<Load_Xml> data = new List<Load_Xml>();
        // Every child of the root must be an element; a comment node there fails this cast.
        foreach (XmlElement node in root.ChildNodes)
        {
            Load_Xml one = new Load_Xml();
            one.Name0 = node.GetAttribute("Name0");
            // GetAttribute returns an empty string for a missing attribute, and Convert throws
            // FormatException on that, so every numeric attribute must be present.
            one.LV0 = Convert.ToInt32(node.GetAttribute("Lv0"));
            one.Cost0 = Convert.ToUInt64(node.GetAttribute("Cost0"));
            one.Value0 = Convert.ToUInt64(node.GetAttribute("Value0"));
            one.Name1 = node.GetAttribute("Name1");
            one.LV1 = Convert.ToInt32(node.GetAttribute("Lv1"));
            one.Cost1 = Convert.ToInt64(node.GetAttribute("Cost1"));
            one.Value1 = Convert.ToInt64(node.GetAttribute("Value1"));

            #region

            data.Add(one);
            #endregion
        }
        return data;
    }

    public void LocalChange()
    {
        switch (GetComponent<LocalSelecter>().Local_Con)
        {
            case 0:
                CheerValue = Read("CheerValue_En");
                break;
            case 1:
                // Code 1 reads the resource with no suffix; codes outside 0 to 11 fall back to the
                // En file.
                CheerValue = Read("CheerValue");
                break;
            case 2:
                CheerValue = Read("CheerValue_Ch_1");
                break;
            case 3:
                CheerValue = Read("CheerValue_Ch_2");
                break;
            case 4:
                CheerValue = Read("CheerValue_Jp");
                break;
            case 5:
                CheerValue = Read("CheerValue_Th");
                break;
            case 6:
                CheerValue = Read("CheerValue_Vi");
                break;
            case 7:
                CheerValue = Read("CheerValue_Ru");
                break;
            case 8:
                CheerValue = Read("CheerValue_Sp");
                break;
            case 9:
                CheerValue = Read("CheerValue_Ar");
                break;
            case 10:
                CheerValue = Read("CheerValue_Po");
                break;
            case 11:
                CheerValue = Read("CheerValue_Ge");
                break;
            default:
                CheerValue = Read("CheerValue_En");
                break;
        }
    }
}
