/*
 * One shop row; ShopItemXml.Read copies each same-named attribute into these strings.
 */
using UnityEngine;
using System.Xml.Serialization;

public class ShopXml {
	public string ItemName;
	public string ItemValue;
	public string ItemInfo;
	public string ItemOther;
}
