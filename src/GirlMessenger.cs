/*
 * Reads a table of text rows from the GirlMessenger text asset and flattens it to one language.
 * Read parses the Tuto root element and produces one GirlMassenger per child, holding Name0 and
 * one string per language field. LocalChange always reads that same asset, then copies the field
 * chosen by LocalSelecter.Local_Con from each row into the GirlMassengerT array, in row order.
 * GirlMessenger_Lo later reads the GirlMessengerT list that this leaves behind.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// One row of the table: Name0 plus the same text in twelve fields, each filled from the attribute
/// of the same name.
/// </summary>
public class GirlMassenger
{
    public string Name0;
    public string En;
    public string Kr;
    public string Ch_1;
    public string Ch_2;
    public string Jp;
    public string Th;
    public string Vi;
    public string Ru;
    public string Sp;
    public string Ar;
    public string Po;
    public string Ge;
}


public class GirlMessegeXml : MonoBehaviour
{

    /// <summary>
    /// String array holding only the chosen field, one entry per row; it is separate from the
    /// GirlMessengerT list below, which keeps every field.
    /// </summary>
    public string[] GirlMassengerT;
    public int ListLength;

    /// <summary>
    /// Replaced by LocalChange each time it runs; until then it is an empty list.
    /// </summary>
    public List<GirlMassenger> GirlMessengerT = new List<GirlMassenger>();


    void Awake()
    {
    }

    public static List<GirlMassenger> Read(string filePath)
    {
        TextAsset textAsset = (TextAsset)Resources.Load(filePath, typeof(TextAsset));

        XmlDocument doc = new XmlDocument();
        // With no resolver, external DTDs or entities are not fetched while parsing.
        doc.XmlResolver = null;
        doc.LoadXml(textAsset.text);

        XmlElement root = doc["Tuto"];
        List<GirlMassenger> data = new List<GirlMassenger>();
        foreach (XmlElement node in root.ChildNodes)
        {
            GirlMassenger one = new GirlMassenger();
            one.Name0 = node.GetAttribute("Name0");
            // A missing attribute gives an empty string, not null, so an absent translation shows
            // as blank text.
            one.En = node.GetAttribute("En");
            one.Kr = node.GetAttribute("Kr");
            one.Ch_1 = node.GetAttribute("Ch_1");
            one.Ch_2 = node.GetAttribute("Ch_2");
            one.Jp = node.GetAttribute("Jp");
            one.Th = node.GetAttribute("Th");
            one.Vi = node.GetAttribute("Vi");
            one.Ru = node.GetAttribute("Ru");
            one.Sp = node.GetAttribute("Sp");
            one.Ar = node.GetAttribute("Ar");
            one.Po = node.GetAttribute("Po");
            one.Ge = node.GetAttribute("Ge");

            #region

            data.Add(one);
            #endregion
        }
        return data;
    }

    public void LocalChange()
    {
        // The same asset is read for every language; only the field copied below depends on the
        // code.
        GirlMessengerT = Read("GirlMessenger");
        int i = 0;
        switch (GetComponent<LocalSelecter>().Local_Con)
        {
            case 0:
                // Example: three rows and code 4 give a three-entry array holding row0.Jp, row1.Jp
                // and row2.Jp.
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].En;
                }
                break;
            case 1:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Kr;
                }
                break;
            case 2:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Ch_1;
                }
                break;
            case 3:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Ch_2;
                }
                break;
            case 4:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Jp;
                }
                break;
            case 5:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Th;
                }
                break;
            case 6:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Vi;
                }
                break;
            case 7:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Ru;
                }
                break;
            case 8:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Sp;
                }
                break;
            case 9:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Ar;
                }
                break;
            case 10:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Po;
                }
                break;
            case 11:
                GirlMassengerT = new string[GirlMessengerT.Count];
                for (; i != GirlMessengerT.Count; i++)
                {
                    GirlMassengerT[i] = GirlMessengerT[i].Ge;
                }
                // There is no default case, so for a code outside 0 to 11 the list is refreshed
                // but GirlMassengerT keeps its previous contents, which may differ in length.
                break;
        }
    }
}
