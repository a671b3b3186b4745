/*
 * Declares a plain data class holding four public string fields.
 */
using UnityEngine;
using System.Xml.Serialization;

public class Management_Xml
{
    public string SystemName;
    public string SystemInfo;
    public string systemOther;
    public string systemValue;

}
