/*
 * Reads a Resources XML asset of land records into a list and swaps that list when the language
 * index changes, along the same load-parse-replace path as the building table reader: LocalChange
 * picks a resource name from Local_Con and the static Read builds one Lands_Xml per child of the
 * Lands root.
 */
using UnityEngine;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System;

/// <summary>
/// Plain record with one set of fields per land, filled only by Read; its fields have no defaults
/// beyond the C# ones.
/// </summary>
public class Lands_Xml
{
    public string Name0;
    public string Info;
    public ulong Lv0;
    public ulong CriPer0;
    public float CriPow0;
    public float TicValue0;
    public float ClickValue0;
    public ulong Cost0;
}
public class LandXml : MonoBehaviour
{
    public List<Lands_Xml> Lands = new List<Lands_Xml>();

    void Awake()
    {

    }
    /// <summary>
    /// Needs a Lands root whose child nodes are all elements; a missing asset, wrong root or
    /// non-element child throws here just as in the building reader.
    /// </summary>
    public static List<Lands_Xml> Read(string filePath)
    {
        TextAsset textAsset = (TextAsset)Resources.Load(filePath, typeof(TextAsset));
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(textAsset.text);
        XmlElement parent = xmlDoc["Lands"];

        List<Lands_Xml> infos = new List<Lands_Xml>();



        foreach (XmlElement child in parent.ChildNodes)
        {
            Lands_Xml info = new Lands_Xml();

            info.Name0 = child.GetAttribute("Name0");
            info.Info = child.GetAttribute("Info");
            info.Lv0 = Convert.ToUInt64(child.GetAttribute("Lv0"));
            // This field reads the attribute CriPer, without the 0 suffix that Lv0, CriPow0 and
            // the rest use, so the XML must spell it that way.
            info.CriPer0 = Convert.ToUInt64(child.GetAttribute("CriPer"));
            // Decimals are read with the invariant culture, whatever the device's settings. A
            // missing attribute throws FormatException.
            info.CriPow0 = float.Parse(child.GetAttribute("CriPow0"), CultureInfo.InvariantCulture);
            info.TicValue0 = float.Parse(child.GetAttribute("TicValue0"), CultureInfo.InvariantCulture);
            info.ClickValue0 = float.Parse(child.GetAttribute("ClickValue0"), CultureInfo.InvariantCulture);
            info.Cost0 = Convert.ToUInt64(child.GetAttribute("Cost0"));


            infos.Add(info);
        }


        return infos;
    }

    /// <summary>
    /// Indexes 0–11 and the fallback mirror ItemValueXml.LocalChange, with LandData in place of
    /// ItemValue; index 1 again uses the bare name.
    /// </summary>
    public void LocalChange()
    {
        switch (GetComponent<LocalSelecter>().Local_Con)
        {
            case (0):
                Lands = Read("LandData_En");
                break;
            case (1):
                Lands = Read("LandData");
                break;

            case (2):
                Lands = Read("LandData_Ch_1");
                break;

            case (3):
                Lands = Read("LandData_Ch_2");
                break;

            case (4):
                Lands = Read("LandData_Jp");
                break;

            case (5):
                Lands = Read("LandData_Th");
                break;

            case (6):
                Lands = Read("LandData_Vi");
                break;

            case (7):
                Lands = Read("LandData_Ru");
                break;

            case (8):
                Lands = Read("LandData_Sp");
                break;

            case (9):
                Lands = Read("LandData_Ar");
                break;

            case (10):
                Lands = Read("LandData_Po");
                break;

            case (11):
                Lands = Read("LandData_Ge");
                break;

            default:
                Lands = Read("LandData_En");
                break;
        }
    }
}
