/*
 * Loads the localized shop list: LocalChange picks a Shop_Item resource name from the
 * LocalSelecter index, and the static Read turns each child of its ShopItem root into a ShopXml
 * row that replaces ShopItem.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;


public class ShopItemXml : MonoBehaviour {
	public List<ShopXml> ShopItem = new List<ShopXml>();

	// Use this for initialization
	void Awake () {

	}

	//입력받은 값으로 xml파일을 읽습니다.
	public static List<ShopXml> Read(string filePath){
		TextAsset textRes = (TextAsset)Resources.Load(filePath,typeof(TextAsset));

		//읽기 객체를 생성합니다.
		var doc = new XmlDocument();

		//읽기 객체에 xml내용을 입력합니다.
		doc.LoadXml(textRes.text);

		//xml의 root 요소를 불러들입니다.
		XmlElement root = doc["ShopItem"];

		//return할 리스트 입니다.
		List<ShopXml> infos = new List<ShopXml>(); 

		//xml의 root에 포함된 자식 노드들을 불러들입니다.
		foreach(XmlElement elem in root.ChildNodes){
			ShopXml info = new ShopXml();
			info.ItemName = elem.GetAttribute("ItemName");
			// All four values, ItemValue included, stay strings; a missing attribute gives an
			// empty string, not an error.
			info.ItemValue = elem.GetAttribute("ItemValue");
			info.ItemInfo = elem.GetAttribute("ItemInfo");
			info.ItemOther = elem.GetAttribute("ItemOther");

			infos.Add(info);
		}

		return infos;
	}

	public void LocalChange(){
		// Index 1 maps to the unsuffixed Shop_Item file; 0 and any value outside 0 to 11 load
		// Shop_Item_En.
		switch(GetComponent<LocalSelecter> ().Local_Con) {
		case 0: ShopItem  = Read ("Shop_Item_En");break;
		case 1: ShopItem  = Read ("Shop_Item");break;
		case 2: ShopItem  = Read ("Shop_Item_Ch_1");break;
		case 3: ShopItem  = Read ("Shop_Item_Ch_2");break;
		case 4: ShopItem  = Read ("Shop_Item_Jp");break;
		case 5: ShopItem  = Read ("Shop_Item_Th");break;
		case 6: ShopItem  = Read ("Shop_Item_Vi");break;
		case 7: ShopItem  = Read ("Shop_Item_Ru");break;
		case 8: ShopItem  = Read ("Shop_Item_Sp");break;
		case 9: ShopItem  = Read ("Shop_Item_Ar");break;
		case 10: ShopItem  = Read ("Shop_Item_Po");break;
		case 11: ShopItem  = Read ("Shop_Item_Ge");break;
		default: ShopItem  = Read ("Shop_Item_En");break;
		}
	}
}
