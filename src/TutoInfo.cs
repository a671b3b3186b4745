/*
 * One tutorial row, filled by TutoXml.Read from the Name0, Info and Other attributes.
 */
using UnityEngine;
using System.Xml.Serialization;

public class TutoInfo {


    public string Name0;
    public string Info;
    public string Other;

}
