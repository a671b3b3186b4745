/*
 * Turns a Resources XML asset into a list of Load_Xml2 records and keeps the list for the language
 * currently chosen. LocalChange reads Local_Con from the LocalSelecter on the same GameObject and
 * picks one resource name from it. It hands that name to the static Read, which loads the asset,
 * walks every child of the Building root and fills one record per child from fixed attribute
 * names. The result replaces BuildingValue wholesale, so each call re-parses the whole asset and
 * nothing is cached between language switches.
 */
using UnityEngine;
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
/// <summary>
/// Component that owns the parsed building table; it does no work on its own and only refreshes
/// when something calls LocalChange, which in the shown code happens from LocalSelecter.LocalSelec.
/// </summary>
public class ItemValueXml : MonoBehaviour
{
    /// <summary>
    /// Starts as an empty list, so any reader that runs before the first LocalChange sees zero
    /// entries rather than null. Each LocalChange assigns a new list object, and a reference taken
    /// from this field earlier keeps pointing at the old data.
    /// </summary>
    public List<Load_Xml2> BuildingValue = new List<Load_Xml2>();

    /// <summary>
    /// Does nothing; loading is driven from LocalSelecter, so this class has no setup of its own
    /// that depends on the order in which Unity runs Awake on this GameObject's components.
    /// </summary>
    void Awake()
    {

    }
    /// <summary>
    /// Static and stateless: it touches no field, so it can be called without an instance. filePath
    /// is a Resources path without extension, e.g. "ItemValue_En". Every failure surfaces as an
    /// exception instead of a partial list, because nothing here catches.
    /// </summary>
    public static List<Load_Xml2> Read(string filePath)
    {
        // Resources.Load searches the project's Resources folders; when nothing of type TextAsset
        // exists at filePath it returns null, and reading textAsset.text two lines below then
        // throws NullReferenceException.
        TextAsset textAsset = (TextAsset)Resources.Load(filePath, typeof(TextAsset));
        // A new XmlDocument per call, so repeated reads share no parser state.
        XmlDocument xmlDoc = new XmlDocument();
        // Parses the whole text at once, and malformed XML throws XmlException. Insignificant
        // whitespace between elements is not kept because XmlDocument.PreserveWhitespace defaults
        // to false, which matters for the cast in the loop below.
        xmlDoc.LoadXml(textAsset.text);
        // The indexer returns the first child element named exactly Building, or null when the
        // root has another name; a null parent makes the foreach throw NullReferenceException.
        XmlElement parent = xmlDoc["Building"];

        // Filled in document order, so index i of the result is the i-th child element under
        // Building.
        List<Load_Xml2> infos = new List<Load_Xml2>();



        // The explicit XmlElement cast in foreach means every child node must be an element; an
        // XML comment or processing instruction between records throws InvalidCastException. A
        // Building root with no children gives an empty list.
        foreach (XmlElement child in parent.ChildNodes)
        {
            // A fresh record per child, so no values carry over from one element into the next.
            Load_Xml2 info = new Load_Xml2();

            // GetAttribute returns an empty string for a missing attribute, so Name fields never
            // throw; an absent NameN simply leaves that field empty.
            info.Name0 = child.GetAttribute("Name0");
            // Convert.ToInt32 throws FormatException on a missing or non-numeric attribute and
            // OverflowException beyond the Int32 range: "12" gives 12, "-3" gives -3, "2147483648"
            // throws.
            info.BuildingLv0 = Convert.ToInt32(child.GetAttribute("BuildingLv0"));
            // Cost and Value use Convert.ToUInt64, whose range is 0 to 18446744073709551615:
            // "1500" gives 1500, while "-1" throws OverflowException and a missing attribute
            // throws FormatException.
            info.Cost0 = Convert.ToUInt64(child.GetAttribute("Cost0"));
            // One failing conversion in any child aborts the whole Read; the records already built
            // are discarded with the local list, and BuildingValue keeps its previous value
            // because the assignment in LocalChange never happens.
            info.Value0 = Convert.ToUInt64(child.GetAttribute("Value0"));

            // Each block repeats the group-0 pattern with suffix N: attributes NameN, BuildingLvN,
            // CostN and ValueN fill the fields of the same suffix, so adding a column to the XML
            // needs a matching field on Load_Xml2 and a new block here.
            info.Name1 = child.GetAttribute("Name1");
            info.BuildingLv1 = Convert.ToInt32(child.GetAttribute("BuildingLv1"));
            info.Cost1 = Convert.ToUInt64(child.GetAttribute("Cost1"));
            info.Value1 = Convert.ToUInt64(child.GetAttribute("Value1"));

            info.Name2 = child.GetAttribute("Name2");
            info.BuildingLv2 = Convert.ToInt32(child.GetAttribute("BuildingLv2"));
            info.Cost2 = Convert.ToUInt64(child.GetAttribute("Cost2"));
            info.Value2 = Convert.ToUInt64(child.GetAttribute("Value2"));

            info.Name3 = child.GetAttribute("Name3");
            info.BuildingLv3 = Convert.ToInt32(child.GetAttribute("BuildingLv3"));
            info.Cost3 = Convert.ToUInt64(child.GetAttribute("Cost3"));
            info.Value3 = Convert.ToUInt64(child.GetAttribute("Value3"));

            info.Name4 = child.GetAttribute("Name4");
            info.BuildingLv4 = Convert.ToInt32(child.GetAttribute("BuildingLv4"));
            info.Cost4 = Convert.ToUInt64(child.GetAttribute("Cost4"));
            info.Value4 = Convert.ToUInt64(child.GetAttribute("Value4"));

            info.Name5 = child.GetAttribute("Name5");
            info.BuildingLv5 = Convert.ToInt32(child.GetAttribute("BuildingLv5"));
            info.Cost5 = Convert.ToUInt64(child.GetAttribute("Cost5"));
            info.Value5 = Convert.ToUInt64(child.GetAttribute("Value5"));

            info.Name6 = child.GetAttribute("Name6");
            info.BuildingLv6 = Convert.ToInt32(child.GetAttribute("BuildingLv6"));
            info.Cost6 = Convert.ToUInt64(child.GetAttribute("Cost6"));
            info.Value6 = Convert.ToUInt64(child.GetAttribute("Value6"));

            info.Name7 = child.GetAttribute("Name7");
            info.BuildingLv7 = Convert.ToInt32(child.GetAttribute("BuildingLv7"));
            info.Cost7 = Convert.ToUInt64(child.GetAttribute("Cost7"));
            info.Value7 = Convert.ToUInt64(child.GetAttribute("Value7"));

            info.Name8 = child.GetAttribute("Name8");
            info.BuildingLv8 = Convert.ToInt32(child.GetAttribute("BuildingLv8"));
            info.Cost8 = Convert.ToUInt64(child.GetAttribute("Cost8"));
            info.Value8 = Convert.ToUInt64(child.GetAttribute("Value8"));

            info.Name9 = child.GetAttribute("Name9");
            info.BuildingLv9 = Convert.ToInt32(child.GetAttribute("BuildingLv9"));
            info.Cost9 = Convert.ToUInt64(child.GetAttribute("Cost9"));
            info.Value9 = Convert.ToUInt64(child.GetAttribute("Value9"));

            info.Name10 = child.GetAttribute("Name10");
            info.BuildingLv10 = Convert.ToInt32(child.GetAttribute("BuildingLv10"));
            info.Cost10 = Convert.ToUInt64(child.GetAttribute("Cost10"));
            info.Value10 = Convert.ToUInt64(child.GetAttribute("Value10"));

            info.Name11 = child.GetAttribute("Name11");
            info.BuildingLv11 = Convert.ToInt32(child.GetAttribute("BuildingLv11"));
            info.Cost11 = Convert.ToUInt64(child.GetAttribute("Cost11"));
            info.Value11 = Convert.ToUInt64(child.GetAttribute("Value11"));

            info.Name12 = child.GetAttribute("Name12");
            info.BuildingLv12 = Convert.ToInt32(child.GetAttribute("BuildingLv12"));
            info.Cost12 = Convert.ToUInt64(child.GetAttribute("Cost12"));
            info.Value12 = Convert.ToUInt64(child.GetAttribute("Value12"));

            info.Name13 = child.GetAttribute("Name13");
            info.BuildingLv13 = Convert.ToInt32(child.GetAttribute("BuildingLv13"));
            info.Cost13 = Convert.ToUInt64(child.GetAttribute("Cost13"));
            info.Value13 = Convert.ToUInt64(child.GetAttribute("Value13"));

            info.Name14 = child.GetAttribute("Name14");
            info.BuildingLv14 = Convert.ToInt32(child.GetAttribute("BuildingLv14"));
            info.Cost14 = Convert.ToUInt64(child.GetAttribute("Cost14"));
            info.Value14 = Convert.ToUInt64(child.GetAttribute("Value14"));

            info.Name15 = child.GetAttribute("Name15");
            info.BuildingLv15 = Convert.ToInt32(child.GetAttribute("BuildingLv15"));
            info.Cost15 = Convert.ToUInt64(child.GetAttribute("Cost15"));
            info.Value15 = Convert.ToUInt64(child.GetAttribute("Value15"));

            info.Name16 = child.GetAttribute("Name16");
            info.BuildingLv16 = Convert.ToInt32(child.GetAttribute("BuildingLv16"));
            info.Cost16 = Convert.ToUInt64(child.GetAttribute("Cost16"));
            info.Value16 = Convert.ToUInt64(child.GetAttribute("Value16"));

            info.Name17 = child.GetAttribute("Name17");
            info.BuildingLv17 = Convert.ToInt32(child.GetAttribute("BuildingLv17"));
            info.Cost17 = Convert.ToUInt64(child.GetAttribute("Cost17"));
            info.Value17 = Convert.ToUInt64(child.GetAttribute("Value17"));

            info.Name18 = child.GetAttribute("Name18");
            info.BuildingLv18 = Convert.ToInt32(child.GetAttribute("BuildingLv18"));
            info.Cost18 = Convert.ToUInt64(child.GetAttribute("Cost18"));
            info.Value18 = Convert.ToUInt64(child.GetAttribute("Value18"));

            info.Name19 = child.GetAttribute("Name19");
            info.BuildingLv19 = Convert.ToInt32(child.GetAttribute("BuildingLv19"));
            info.Cost19 = Convert.ToUInt64(child.GetAttribute("Cost19"));
            info.Value19 = Convert.ToUInt64(child.GetAttribute("Value19"));

            info.Name20 = child.GetAttribute("Name20");
            info.BuildingLv20 = Convert.ToInt32(child.GetAttribute("BuildingLv20"));
            info.Cost20 = Convert.ToUInt64(child.GetAttribute("Cost20"));
            info.Value20 = Convert.ToUInt64(child.GetAttribute("Value20"));

            info.Name21 = child.GetAttribute("Name21");
            info.BuildingLv21 = Convert.ToInt32(child.GetAttribute("BuildingLv21"));
            info.Cost21 = Convert.ToUInt64(child.GetAttribute("Cost21"));
            info.Value21 = Convert.ToUInt64(child.GetAttribute("Value21"));

            info.Name22 = child.GetAttribute("Name22");
            info.BuildingLv22 = Convert.ToInt32(child.GetAttribute("BuildingLv22"));
            info.Cost22 = Convert.ToUInt64(child.GetAttribute("Cost22"));
            info.Value22 = Convert.ToUInt64(child.GetAttribute("Value22"));

            info.Name23 = child.GetAttribute("Name23");
            info.BuildingLv23 = Convert.ToInt32(child.GetAttribute("BuildingLv23"));
            info.Cost23 = Convert.ToUInt64(child.GetAttribute("Cost23"));
            info.Value23 = Convert.ToUInt64(child.GetAttribute("Value23"));

            info.Name24 = child.GetAttribute("Name24");
            info.BuildingLv24 = Convert.ToInt32(child.GetAttribute("BuildingLv24"));
            info.Cost24 = Convert.ToUInt64(child.GetAttribute("Cost24"));
            info.Value24 = Convert.ToUInt64(child.GetAttribute("Value24"));

            info.Name25 = child.GetAttribute("Name25");
            info.BuildingLv25 = Convert.ToInt32(child.GetAttribute("BuildingLv25"));
            info.Cost25 = Convert.ToUInt64(child.GetAttribute("Cost25"));
            info.Value25 = Convert.ToUInt64(child.GetAttribute("Value25"));

            info.Name26 = child.GetAttribute("Name26");
            info.BuildingLv26 = Convert.ToInt32(child.GetAttribute("BuildingLv26"));
            info.Cost26 = Convert.ToUInt64(child.GetAttribute("Cost26"));
            info.Value26 = Convert.ToUInt64(child.GetAttribute("Value26"));

            info.Name27 = child.GetAttribute("Name27");
            info.BuildingLv27 = Convert.ToInt32(child.GetAttribute("BuildingLv27"));
            info.Cost27 = Convert.ToUInt64(child.GetAttribute("Cost27"));
            info.Value27 = Convert.ToUInt64(child.GetAttribute("Value27"));

            info.Name28 = child.GetAttribute("Name28");
            info.BuildingLv28 = Convert.ToInt32(child.GetAttribute("BuildingLv28"));
            info.Cost28 = Convert.ToUInt64(child.GetAttribute("Cost28"));
            info.Value28 = Convert.ToUInt64(child.GetAttribute("Value28"));

            info.Name29 = child.GetAttribute("Name29");
            info.BuildingLv29 = Convert.ToInt32(child.GetAttribute("BuildingLv29"));
            info.Cost29 = Convert.ToUInt64(child.GetAttribute("Cost29"));
            info.Value29 = Convert.ToUInt64(child.GetAttribute("Value29"));

            info.Name30 = child.GetAttribute("Name30");
            info.BuildingLv30 = Convert.ToInt32(child.GetAttribute("BuildingLv30"));
            info.Cost30 = Convert.ToUInt64(child.GetAttribute("Cost30"));
            info.Value30 = Convert.ToUInt64(child.GetAttribute("Value30"));

            info.Name31 = child.GetAttribute("Name31");
            info.BuildingLv31 = Convert.ToInt32(child.GetAttribute("BuildingLv31"));
            info.Cost31 = Convert.ToUInt64(child.GetAttribute("Cost31"));
            info.Value31 = Convert.ToUInt64(child.GetAttribute("Value31"));

            info.Name32 = child.GetAttribute("Name32");
            info.BuildingLv32 = Convert.ToInt32(child.GetAttribute("BuildingLv32"));
            info.Cost32 = Convert.ToUInt64(child.GetAttribute("Cost32"));
            info.Value32 = Convert.ToUInt64(child.GetAttribute("Value32"));

            info.Name33 = child.GetAttribute("Name33");
            info.BuildingLv33 = Convert.ToInt32(child.GetAttribute("BuildingLv33"));
            info.Cost33 = Convert.ToUInt64(child.GetAttribute("Cost33"));
            info.Value33 = Convert.ToUInt64(child.GetAttribute("Value33"));

            info.Name34 = child.GetAttribute("Name34");
            info.BuildingLv34 = Convert.ToInt32(child.GetAttribute("BuildingLv34"));
            info.Cost34 = Convert.ToUInt64(child.GetAttribute("Cost34"));
            info.Value34 = Convert.ToUInt64(child.GetAttribute("Value34"));

            info.Name35 = child.GetAttribute("Name35");
            info.BuildingLv35 = Convert.ToInt32(child.GetAttribute("BuildingLv35"));
            info.Cost35 = Convert.ToUInt64(child.GetAttribute("Cost35"));
            info.Value35 = Convert.ToUInt64(child.GetAttribute("Value35"));

            info.Name36 = child.GetAttribute("Name36");
            info.BuildingLv36 = Convert.ToInt32(child.GetAttribute("BuildingLv36"));
            info.Cost36 = Convert.ToUInt64(child.GetAttribute("Cost36"));
            info.Value36 = Convert.ToUInt64(child.GetAttribute("Value36"));

            info.Name37 = child.GetAttribute("Name37");
            info.BuildingLv37 = Convert.ToInt32(child.GetAttribute("BuildingLv37"));
            info.Cost37 = Convert.ToUInt64(child.GetAttribute("Cost37"));
            info.Value37 = Convert.ToUInt64(child.GetAttribute("Value37"));

            info.Name38 = child.GetAttribute("Name38");
            info.BuildingLv38 = Convert.ToInt32(child.GetAttribute("BuildingLv38"));
            info.Cost38 = Convert.ToUInt64(child.GetAttribute("Cost38"));
            info.Value38 = Convert.ToUInt64(child.GetAttribute("Value38"));

            info.Name39 = child.GetAttribute("Name39");
            info.BuildingLv39 = Convert.ToInt32(child.GetAttribute("BuildingLv39"));
            info.Cost39 = Convert.ToUInt64(child.GetAttribute("Cost39"));
            info.Value39 = Convert.ToUInt64(child.GetAttribute("Value39"));

            info.Name40 = child.GetAttribute("Name40");
            info.BuildingLv40 = Convert.ToInt32(child.GetAttribute("BuildingLv40"));
            info.Cost40 = Convert.ToUInt64(child.GetAttribute("Cost40"));
            info.Value40 = Convert.ToUInt64(child.GetAttribute("Value40"));

            info.Name41 = child.GetAttribute("Name41");
            info.BuildingLv41 = Convert.ToInt32(child.GetAttribute("BuildingLv41"));
            info.Cost41 = Convert.ToUInt64(child.GetAttribute("Cost41"));
            info.Value41 = Convert.ToUInt64(child.GetAttribute("Value41"));

            info.Name42 = child.GetAttribute("Name42");
            info.BuildingLv42 = Convert.ToInt32(child.GetAttribute("BuildingLv42"));
            info.Cost42 = Convert.ToUInt64(child.GetAttribute("Cost42"));
            info.Value42 = Convert.ToUInt64(child.GetAttribute("Value42"));

            info.Name43 = child.GetAttribute("Name43");
            info.BuildingLv43 = Convert.ToInt32(child.GetAttribute("BuildingLv43"));
            info.Cost43 = Convert.ToUInt64(child.GetAttribute("Cost43"));
            info.Value43 = Convert.ToUInt64(child.GetAttribute("Value43"));

            info.Name44 = child.GetAttribute("Name44");
            info.BuildingLv44 = Convert.ToInt32(child.GetAttribute("BuildingLv44"));
            info.Cost44 = Convert.ToUInt64(child.GetAttribute("Cost44"));
            info.Value44 = Convert.ToUInt64(child.GetAttribute("Value44"));

            info.Name45 = child.GetAttribute("Name45");
            info.BuildingLv45 = Convert.ToInt32(child.GetAttribute("BuildingLv45"));
            info.Cost45 = Convert.ToUInt64(child.GetAttribute("Cost45"));
            info.Value45 = Convert.ToUInt64(child.GetAttribute("Value45"));

            info.Name46 = child.GetAttribute("Name46");
            info.BuildingLv46 = Convert.ToInt32(child.GetAttribute("BuildingLv46"));
            info.Cost46 = Convert.ToUInt64(child.GetAttribute("Cost46"));
            info.Value46 = Convert.ToUInt64(child.GetAttribute("Value46"));

            info.Name47 = child.GetAttribute("Name47");
            info.BuildingLv47 = Convert.ToInt32(child.GetAttribute("BuildingLv47"));
            info.Cost47 = Convert.ToUInt64(child.GetAttribute("Cost47"));
            info.Value47 = Convert.ToUInt64(child.GetAttribute("Value47"));

            info.Name48 = child.GetAttribute("Name48");
            info.BuildingLv48 = Convert.ToInt32(child.GetAttribute("BuildingLv48"));
            info.Cost48 = Convert.ToUInt64(child.GetAttribute("Cost48"));
            info.Value48 = Convert.ToUInt64(child.GetAttribute("Value48"));

            info.Name49 = child.GetAttribute("Name49");
            info.BuildingLv49 = Convert.ToInt32(child.GetAttribute("BuildingLv49"));
            info.Cost49 = Convert.ToUInt64(child.GetAttribute("Cost49"));
            info.Value49 = Convert.ToUInt64(child.GetAttribute("Value49"));

            info.Name50 = child.GetAttribute("Name50");
            info.BuildingLv50 = Convert.ToInt32(child.GetAttribute("BuildingLv50"));
            info.Cost50 = Convert.ToUInt64(child.GetAttribute("Cost50"));
            info.Value50 = Convert.ToUInt64(child.GetAttribute("Value50"));

            info.Name51 = child.GetAttribute("Name51");
            info.BuildingLv51 = Convert.ToInt32(child.GetAttribute("BuildingLv51"));
            info.Cost51 = Convert.ToUInt64(child.GetAttribute("Cost51"));
            info.Value51 = Convert.ToUInt64(child.GetAttribute("Value51"));

            info.Name52 = child.GetAttribute("Name52");
            info.BuildingLv52 = Convert.ToInt32(child.GetAttribute("BuildingLv52"));
            info.Cost52 = Convert.ToUInt64(child.GetAttribute("Cost52"));
            info.Value52 = Convert.ToUInt64(child.GetAttribute("Value52"));

            info.Name53 = child.GetAttribute("Name53");
            info.BuildingLv53 = Convert.ToInt32(child.GetAttribute("BuildingLv53"));
            info.Cost53 = Convert.ToUInt64(child.GetAttribute("Cost53"));
            info.Value53 = Convert.ToUInt64(child.GetAttribute("Value53"));

            info.Name54 = child.GetAttribute("Name54");
            info.BuildingLv54 = Convert.ToInt32(child.GetAttribute("BuildingLv54"));
            info.Cost54 = Convert.ToUInt64(child.GetAttribute("Cost54"));
            info.Value54 = Convert.ToUInt64(child.GetAttribute("Value54"));

            info.Name55 = child.GetAttribute("Name55");
            info.BuildingLv55 = Convert.ToInt32(child.GetAttribute("BuildingLv55"));
            info.Cost55 = Convert.ToUInt64(child.GetAttribute("Cost55"));
            info.Value55 = Convert.ToUInt64(child.GetAttribute("Value55"));

            info.Name56 = child.GetAttribute("Name56");
            info.BuildingLv56 = Convert.ToInt32(child.GetAttribute("BuildingLv56"));
            info.Cost56 = Convert.ToUInt64(child.GetAttribute("Cost56"));
            info.Value56 = Convert.ToUInt64(child.GetAttribute("Value56"));

            // Group 57 is the last, so suffixes run 0 through 57: 58 groups, giving 174 numeric
            // attributes per element (58 × 3), all of which must be present and parseable.
            info.Name57 = child.GetAttribute("Name57");
            info.BuildingLv57 = Convert.ToInt32(child.GetAttribute("BuildingLv57"));
            info.Cost57 = Convert.ToUInt64(child.GetAttribute("Cost57"));
            info.Value57 = Convert.ToUInt64(child.GetAttribute("Value57"));

        

            // Added only after every group has converted, so the list never holds a half-filled
            // record.
            infos.Add(info);
        }

        
        // Returns a new list on every call; the caller owns it and nothing else here holds a
        // reference to it.
        return infos;
    }

     /// <summary>
     /// Chooses the asset name from the current Local_Con and replaces BuildingValue with a freshly
     /// read list. It must run after Local_Con is set; LocalSelecter sets the index first and then
     /// calls LocalSelec, which calls this.
     /// </summary>
     public void LocalChange()
    {
        // GetComponent requires a LocalSelecter on this same GameObject; without one it returns
        // null and reading Local_Con throws NullReferenceException.
        switch (GetComponent<LocalSelecter>().Local_Con)
        {
            // Indexes 0–11 match the values LocalSelecter's handlers assign, from
            // Localselscter_English (0) to Localselscter_Ge (11).
            case (0):
                BuildingValue = Read("ItemValue_En");
                break;

            case (1):
                // Index 1 uses the base name with no suffix, unlike every other index.
                BuildingValue = Read("ItemValue");
                break;

            case (2):
                BuildingValue = Read("ItemValue_Ch_1");
                break;

            case (3):
                BuildingValue = Read("ItemValue_Ch_2");
                break;

            case (4):
                BuildingValue = Read("ItemValue_Jp");
                break;

            case (5):
                BuildingValue = Read("ItemValue_Th");
                break;

            case (6):
                BuildingValue = Read("ItemValue_Vi");
                break;

            case (7):
                BuildingValue = Read("ItemValue_Ru");
                break;

            case (8):
                BuildingValue = Read("ItemValue_Sp");
                break;

            case (9):
                BuildingValue = Read("ItemValue_Ar");
                break;

            case (10):
                BuildingValue = Read("ItemValue_Po");
                break;

            case (11):
                BuildingValue = Read("ItemValue_Ge");
                break;



            // Any index outside 0–11, negative ones included, falls back to the same asset as
            // index 0; a Local_Con of 12 or -1 loads ItemValue_En.
            default:
                BuildingValue = Read("ItemValue_En");
                break;
        }
    }
    }
