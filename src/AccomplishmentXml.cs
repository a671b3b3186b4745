/*
 * Loads an achievement table from an XML text asset under Resources and picks the asset by a
 * locale index. LocalChange reads that index from a LocalSelecter on the same GameObject, maps it
 * to a resource name and replaces the Accoplish list with what Read returns. Read turns each child
 * of the root element into one Accoplish_Xml, which holds eleven categories. Each category has a
 * text, a target value and a reward. Awake loads nothing, so the list stays empty until
 * LocalChange runs.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class AccoplishXml : MonoBehaviour {
    /// <summary>
    /// Each LocalChange call replaces the whole list with a newly parsed one rather than merging
    /// into it.
    /// </summary>
    public List<Accoplish_Xml> Accoplish = new List<Accoplish_Xml>();

    private void Awake()
    {

    }

    /// <summary>
    /// filePath is a Resources path given without an extension. If no asset is found, textAsset is
    /// null and the .text access below throws.
    /// </summary>
    public static List<Accoplish_Xml> Read(string filePath)
    {
        TextAsset textAsset = (TextAsset)Resources.Load(filePath, typeof(TextAsset));
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(textAsset.text);

        // The root element must be named Results. Any other root gives null here, and the loop
        // then throws.
        XmlElement elmRoot = xmlDoc["Results"];

        List<Accoplish_Xml> Accoplishments = new List<Accoplish_Xml>();
        // The foreach cast needs every child to be an element, so a comment node among the
        // children throws InvalidCastException. One record is produced per child, in document
        // order.
        foreach (XmlElement elmSample in elmRoot.ChildNodes)
        {
            Accoplish_Xml sample = new Accoplish_Xml();
            sample.TapMaster = elmSample.GetAttribute("TapMaster");
            // GetAttribute returns an empty string for a missing attribute, and Convert throws
            // FormatException on it, so every numeric attribute must be present. Rewards are
            // parsed as unsigned, so a negative reward throws OverflowException.
            sample.TapMasterValue = System.Convert.ToInt64(elmSample.GetAttribute("TapMasterValue"));
            sample.TapMasterReward = System.Convert.ToUInt64(elmSample.GetAttribute("TapMasterReward"));

            sample.PlayTime = elmSample.GetAttribute("PlayTime");
            sample.PlayTimeValue = System.Convert.ToInt64(elmSample.GetAttribute("PlayTimeValue"));
            sample.PlayTimeReward = System.Convert.ToUInt64(elmSample.GetAttribute("PlayTimeReward"));

            sample.EventResults = elmSample.GetAttribute("EventResults");
            sample.EventResultsValue = System.Convert.ToInt64(elmSample.GetAttribute("EventResultsValue"));
            sample.EventResultsReward = System.Convert.ToUInt64(elmSample.GetAttribute("EventResultsReward"));

            sample.Revive = elmSample.GetAttribute("Revive");
            sample.ReviveValue = System.Convert.ToInt64(elmSample.GetAttribute("ReviveValue"));
            sample.ReviveReward = System.Convert.ToUInt64(elmSample.GetAttribute("ReviveReward"));

            sample.GirlsPool = elmSample.GetAttribute("GirlsPool");
            sample.GirlsPoolValue = System.Convert.ToInt64(elmSample.GetAttribute("GirlsPoolValue"));
            sample.GirlsPoolReward = System.Convert.ToUInt64(elmSample.GetAttribute("GirlsPoolReward"));

            sample.sponsorUse = elmSample.GetAttribute("sponsorUse");
            sample.sponsorUseValue = System.Convert.ToInt64(elmSample.GetAttribute("sponsorUseValue"));
            sample.sponsorUseReward = System.Convert.ToUInt64(elmSample.GetAttribute("sponsorUseReward"));

            sample.CheerUse = elmSample.GetAttribute("CheerUse");
            sample.CheerUseValue = System.Convert.ToInt64(elmSample.GetAttribute("CheerUseValue"));
            sample.CheerUseReward = System.Convert.ToUInt64(elmSample.GetAttribute("CheerUseReward"));

            sample.LandResults = elmSample.GetAttribute("LandResults");
            sample.LandResultsValue = System.Convert.ToInt64(elmSample.GetAttribute("LandResultsValue"));
            sample.LandResultsReward = System.Convert.ToUInt64(elmSample.GetAttribute("LandResultsReward"));

            sample.UpgreadResults = elmSample.GetAttribute("UpgreadResults");
            // Unlike the other categories, the upgrade target value is parsed as unsigned, so a
            // negative value here throws instead of loading.
            sample.UpgreadResultsValue = System.Convert.ToUInt64(elmSample.GetAttribute("UpgreadResultsValue"));
            sample.UpgreadResultsReward = System.Convert.ToUInt64(elmSample.GetAttribute("UpgreadResultsReward"));

            sample.PpongSkillUse = elmSample.GetAttribute("PpongSkillUse");
            sample.PpongSkillUseValue = System.Convert.ToInt64(elmSample.GetAttribute("PpongSkillUseValue"));
            sample.PpongSkillUseReward = System.Convert.ToUInt64(elmSample.GetAttribute("PpongSkillUseReward"));

            sample.TimeSkillUse = elmSample.GetAttribute("TimeSkillUse");
            sample.TimeSkillUseValue = System.Convert.ToInt64(elmSample.GetAttribute("TimeSkillUseValue"));
            sample.TimeSkillUseReward = System.Convert.ToUInt64(elmSample.GetAttribute("TimeSkillUseReward"));

            Accoplishments.Add(sample);
        }
        return Accoplishments;
    }

    /// <summary>
    /// Indices 0 to 11 each select one asset. Any other index falls back to the same English asset
    /// as index 0. If there is no LocalSelecter component, this line throws.
    /// </summary>
    public void LocalChange(){
        switch(GetComponent<LocalSelecter>().Local_Con)
        {
            case 0:
                Accoplish = Read("Accoplish_En");
            break;

            case 1:
                Accoplish = Read("Accoplish");
            break;

            case 2:
                Accoplish = Read("Accoplish_Ch_1");
            break;

            case 3:
                Accoplish = Read("Accoplish_Ch_2");
            break;

            case 4:
                Accoplish = Read("Accoplish_Jp");
            break;

            case 5:
                Accoplish = Read("Accoplish_Th");
            break;

            case 6:
                Accoplish = Read("Accoplish_Vi");
            break;

            case 7:
                Accoplish = Read("Accoplish_Ru");
            break;

            case 8:
                Accoplish = Read("Accoplish_Sp");
            break;

            case 9:
                Accoplish = Read("Accoplish_Ar");
            break;

            case 10:
                Accoplish = Read("Accoplish_Po");
            break;

            case 11:
                Accoplish = Read("Accoplish_Ge");
            break;

            default:
                Accoplish = Read("Accoplish_En");
            break;
        }
    }
}

/// <summary>
/// One row of the achievement table, with four fields per category: display text, target value,
/// reward and level. Read never sets the level fields, so they stay 0 after loading.
/// </summary>
public class Accoplish_Xml
{
    public ulong TapMasterReward;
    public long TapMasterValue;
    public string TapMaster;
    public int TapMasterLv;

    public ulong PlayTimeReward;
    public long PlayTimeValue;
    public string PlayTime;
    public int PlayTimeLv;

    public ulong EventResultsReward;
    public long EventResultsValue;
    public string EventResults;
    public int EventResultsLv;

    public ulong ReviveReward;
    public long ReviveValue;
    public string Revive;
    public int ReviveLv;

    public ulong GirlsPoolReward;
    public long GirlsPoolValue;
    public string GirlsPool;
    public int GirlsPoolLv;

    public ulong sponsorUseReward;
    public long sponsorUseValue;
    public string sponsorUse;
    public int sponsorUseLv;

    public ulong CheerUseReward;
    public long CheerUseValue;
    public string CheerUse;
    public int CheerUseLv;

    public ulong LandResultsReward;
    public long LandResultsValue;
    public string LandResults;
    public int LandResultsLv;

    public ulong UpgreadResultsReward;
    public ulong UpgreadResultsValue;
    public string UpgreadResults;
    public int UpgreadResultsLv;

    public ulong PpongSkillUseReward;
    public long PpongSkillUseValue;
    public string PpongSkillUse;
    public int PpongSkillUseLv;

    public ulong TimeSkillUseReward;
    public long TimeSkillUseValue;
    public string TimeSkillUse;
    public int TimeSkillUseLv;
}
