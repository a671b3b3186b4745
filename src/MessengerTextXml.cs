using System;
using System.Collections.Generic;
using UnityEngine;
using System.Xml;

public class MessengerTextXml : MonoBehaviour {

  [NonSerialized]
  public List<MessengerText> MessengerT = new List<MessengerText> ();

  public string[] MessengerTx;
  public int ListLength;

  void Awake () {

  }

  public static List<MessengerText> Read(string filePath) {
    TextAsset textAsset = (TextAsset)Resources.Load (filePath, typeof(TextAsset)); 
    XmlDocument doc = new XmlDocument();
    doc.LoadXml(textAsset.text);

    XmlElement root = doc["Tuto"];
    List<MessengerText> list = new List<MessengerText>();

    foreach(XmlElement node in root.ChildNodes){
      MessengerText service = new MessengerText ();
      service.Name0 = node.GetAttribute ("Name0");
      service.En = node.GetAttribute("En");
      service.Kr = node.GetAttribute("Kr");
      service.Ch_1 = node.GetAttribute("Ch_1");
      service.Ch_2 = node.GetAttribute("Ch_2");
      service.Jp = node.GetAttribute("Jp");
      service.Th = node.GetAttribute("Th");
      service.Vi = node.GetAttribute("Vi");
      service.Ru = node.GetAttribute("Ru");
      service.Sp = node.GetAttribute("Sp");
      service.Ar = node.GetAttribute("Ar");
      service.Po = node.GetAttribute("Po");
      service.Ge = node.GetAttribute("Ge");

      list.Add(service);
    }
    return list;
  }

  public void LocalChange(){
    #region Ui Chage
    MessengerT = Read("TalkMessenger");

    int LoadText = 0;

    switch (GetComponent<LocalSelecter> ().Local_Con) {
    case (0):
      {
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].En;
        }
        break;
      }
    case (1):
      {
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Kr;
        }
        break;
      }
    case (2):
      { 
        MessengerTx = new string[MessengerT.Count];

        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Ch_1;
        }
        break;
      }
    case (3):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Ch_2;
        }
        break;
      }
    case (4):
      {
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Jp;
        }
        break;
      }
    case (5):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Th;
        }
        break;
      }
    case (6):
      {
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Vi;
        }
        break;
      }
    case (7):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Ru;
        }
        break;
      }
    case (8):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Sp;
        }
        break;
      }
    case (9):
      {
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Ar;
        }
        break;
      }
    case (10):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Po;
        }
        break;
      }
    case (11):
      { 
        MessengerTx = new string[MessengerT.Count];
        for (; LoadText != MessengerT.Count; LoadText++)
        {
          MessengerTx [LoadText] = MessengerT [LoadText].Ge;
        }
        break;
      }
    }
    #endregion
  }
}
