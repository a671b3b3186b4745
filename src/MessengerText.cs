/*
 * Holds one text entry, Name0 plus one string per language, filled from XML attributes by
 * MessengerTextXml.Read.
 */
using UnityEngine;

public class MessengerText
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
