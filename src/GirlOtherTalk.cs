/*
 * A plain record of one text row: a Name0 string plus one string per language field, laid out like
 * GirlMassenger.
 */
using UnityEngine;

public class GirlOtherTalk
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
