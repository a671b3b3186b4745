/*
 * Loads the TalkMessenger XML resource into MessengerT, one MessengerText per child element of the
 * root Tuto. It then copies the current language's string from each entry into MessengerTx, in the
 * same order. The language comes from Local_Con on the LocalSelecter of the same GameObject.
 * Messenger_Lo reads MessengerT directly, so LocalChange must run before
 * Messenger_Lo.UpdateButton; otherwise that method sees an empty list and labels nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Xml;

public class MessengerTextXml : MonoBehaviour {

  /// <summary>
  /// Unity does not serialize this list, so it starts empty on each run and is filled only by
  /// LocalChange.
  /// </summary>
  [NonSerialized]
  public List<MessengerText> MessengerT = new List<MessengerText> ();

  /// <summary>
  /// Parallel to MessengerT: entry i holds the current language's string of MessengerT[i].
  /// </summary>
  public string[] MessengerTx;
  public int ListLength;

  void Awake () {

  }

  /// <summary>
  /// Each child of Tuto must be an element for the XmlElement cast in the loop. Any language
  /// attribute that is absent reads as an empty string.
  /// </summary>
  public static List<MessengerText> Read(string filePath) {
    TextAsset textAsset = (TextAsset)Resources.Load (filePath, typeof(TextAsset)); 
    XmlDocument doc = new XmlDocument();
    doc.LoadXml(textAsset.text);

    XmlElement root = doc["Tuto"];
    List<MessengerText> list = new List<MessengerText>();

    foreach(XmlElement node in root.ChildNodes){
      MessengerText info = new MessengerText ();
      info.Name0 = node.GetAttribute ("Name0");
      info.En = node.GetAttribute("En");
      info.Kr = node.GetAttribute("Kr");
      info.Ch_1 = node.GetAttribute("Ch_1");
      info.Ch_2 = node.GetAttribute("Ch_2");
      info.Jp = node.GetAttribute("Jp");
      info.Th = node.GetAttribute("Th");
      info.Vi = node.GetAttribute("Vi");
      info.Ru = node.GetAttribute("Ru");
      info.Sp = node.GetAttribute("Sp");
      info.Ar = node.GetAttribute("Ar");
      info.Po = node.GetAttribute("Po");
      info.Ge = node.GetAttribute("Ge");

      list.Add(info);
    }
    return list;
  }

  public void LocalChange(){
    #region Ui Chage
    // The asset is parsed again on every call, so a language switch also picks up the whole list
    // afresh.
    MessengerT = Read("TalkMessenger");

    // One counter serves every case; only one case runs per call, so it always starts at 0.
    int i = 0;

    // Index mapping: 0 En, 1 Kr, 2 Ch_1, 3 Ch_2, 4 Jp, 5 Th, 6 Vi, 7 Ru, 8 Sp, 9 Ar, 10 Po, 11 Ge.
    // There is no default, so a value outside 0 to 11 keeps the old MessengerTx even though
    // MessengerT has just been replaced.
    switch (GetComponent<LocalSelecter> ().Local_Con) {
    case (0):
      {
        MessengerTx = new string[MessengerT.Count];
        // With no entries the loop never runs and MessengerTx is an empty array.
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].En;
        }
        break;
      }
    case (1):
      {
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Kr;
        }
        break;
      }
    case (2):
      { 
        MessengerTx = new string[MessengerT.Count];

        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Ch_1;
        }
        break;
      }
    case (3):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Ch_2;
        }
        break;
      }
    case (4):
      {
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Jp;
        }
        break;
      }
    case (5):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Th;
        }
        break;
      }
    case (6):
      {
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Vi;
        }
        break;
      }
    case (7):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Ru;
        }
        break;
      }
    case (8):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Sp;
        }
        break;
      }
    case (9):
      {
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Ar;
        }
        break;
      }
    case (10):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Po;
        }
        break;
      }
    case (11):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; i != MessengerT.Count; i++)
        {
          MessengerTx [i] = MessengerT [i].Ge;
        }
        break;
      }
    }
    #endregion
  }
}
