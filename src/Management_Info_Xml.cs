/*
 * Loads a list of Management_Xml records from an XML text asset under Resources. The asset is
 * chosen by the language index Local_Con on the LocalSelecter of the same GameObject. Read parses
 * the asset and turns each child of the root element System into one record; LocalChange replaces
 * SystemInfo with Read's result. SystemInfo stays empty until LocalChange runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Xml;

public class Management_Info_Xml : MonoBehaviour {

  [NonSerialized]
  public List<Management_Xml> SystemInfo = new List<Management_Xml>();

  void Awake () {

  }

  public static List<Management_Xml> Read(string filePath) {
    TextAsset textAsset = (TextAsset)Resources.Load (filePath, typeof(TextAsset)); 
    XmlDocument doc = new XmlDocument();
    doc.LoadXml(textAsset.text);

    XmlElement root = doc ["System"];
    List<Management_Xml> list = new List<Management_Xml>();

    // Every child of System must be an element, because the loop casts each node to XmlElement; an
    // absent attribute comes back as an empty string.
    foreach(XmlElement node in root.ChildNodes)
    {
      Management_Xml system = new Management_Xml();
      system.SystemName = node.GetAttribute ("SystemName");
      system.SystemInfo = node.GetAttribute ("SystemInfo");
      system.systemOther = node.GetAttribute ("SystemOther");
      // Attribute names are case-sensitive, so the asset must spell this one systemValue.
      system.systemValue = node.GetAttribute ("systemValue");
      list.Add (system);
    }
    return list;
  }

  public void LocalChange(){
    #region Language Read
    // Index 1 maps to the unsuffixed asset System, and any value outside 0 to 11 loads System_En,
    // as index 0 does.
    switch (GetComponent<LocalSelecter> ().Local_Con) {
    case 0:
      {
        SystemInfo = Read ("System_En");

        break;
      }
    case 1:
      {
        SystemInfo = Read ("System");

        break;
      }
    case 2:
      {
        SystemInfo = Read ("System_Ch_1");

        break;
      }
    case 3:
      {
        SystemInfo = Read ("System_Ch_2");

        break;
      }
    case 4:
      {
        SystemInfo = Read ("System_Jp");

        break;
      }
    case 5:
      {
        SystemInfo = Read ("System_Th");

        break;
      }
    case 6:
      {
        SystemInfo = Read ("System_Vi");

        break;
      }
    case 7:
      {
        SystemInfo = Read ("System_Ru");

        break;
      }
    case 8:
      {
        SystemInfo = Read ("System_Sp");

        break;
      }
    case 9:
      {
        SystemInfo = Read ("System_Ar");

        break;
      }
    case 10:
      {
        SystemInfo = Read ("System_Po");

        break;
      }
    case 11:
      {
        SystemInfo = Read ("System_Ge");

        break;
      }
    default : 
      {
        SystemInfo = Read ("System_En");

        break;
      }
    }
    #endregion
  }

}
