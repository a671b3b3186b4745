/*
 * Holds one entry of text, Name0 plus one string per language code, with the same fields as
 * MessengerText.
 */
using UnityEngine;
using System.Xml.Serialization;

public class middleText
{
    public string Name0;

    // Text Local .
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
