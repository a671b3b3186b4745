/*
 * One OtherText row: a Name0 key plus one string per language column, filled by OtherTextXml.Read.
 */
using UnityEngine;
using System.Xml.Serialization;

public class OtherText {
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
