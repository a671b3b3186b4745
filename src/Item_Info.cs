using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using UnityEngine.UI;

//아이템 하나의 값을 가진 클래스
public class Item_Info_Xml {

	//아이템 이름
	public string ItemName;

	//아이템 정보
	public string ItemInfo;

	//상태창에 추가될 정보
	public string ItemOther;

	//나올 아이템의 세팅값들
	public string ItemValue;

}

//item.xml로 부터 읽어들인 item 리스트를 보관하는 클래스
public class Item_Info : MonoBehaviour {



	//item.xml로 부터 읽어들인 item 리스트를 보관
	public List<Item_Info_Xml> ItemInfo = new List<Item_Info_Xml>();

	// Use this for initialization ..
	void Awake () {


	}

	//xml을 읽어 들여서 각 변수에 값을 대입한 후 리스트에 저장하는 메서드
	public static List<Item_Info_Xml> Read(string filePath) {

		// Resources.Load returns null for a missing path, so LoadXml below then throws.
		TextAsset textAsset = (TextAsset)Resources.Load (filePath, typeof(TextAsset));
		//Xml을 로드하기 위해 XmlDocument 타입 선언
		//xml 파일을 읽어 들인다.
			
			

		XmlDocument xmlDoc = new XmlDocument();
			// XmlResolver is cleared so the bundled XML cannot resolve external entities.
			xmlDoc.XmlResolver = null;
			xmlDoc.LoadXml(textAsset.text);


		// 'Item' 엘리먼트 리스트를 가져온다.
		XmlElement elmRoot = xmlDoc["Item"];

		List<Item_Info_Xml> itemInfo = new List<Item_Info_Xml>();
		// 각각의 'Item' 엘리먼트로 부터 'Item' 정보를 추출한다.
		foreach (XmlElement elmItem in elmRoot.ChildNodes) {
			//'Item' 변수에 초기화
			Item_Info_Xml source = new Item_Info_Xml();

			//Item 설명 창 이름
			source.ItemName = elmItem.GetAttribute("ItemName");

			//Item 설명 창 정보
			source.ItemInfo = elmItem.GetAttribute("ItemInfo");

			//스테이터스 창에 추가될 정보
			source.ItemOther = elmItem.GetAttribute("ItemOther");

			//발생할 아이템수 등의 데이터
			source.ItemValue = elmItem.GetAttribute("ItemValue");

			//아이템 리스트에 추가한다.
			itemInfo.Add(source);

		}
		// Entries keep document order; missing attributes come back as empty strings, not null.
		return itemInfo;

	}


	/// <summary>
	/// Replaces ItemInfo with the file for the current Local_Con; an index outside 0 to 11 falls
	/// back to English.
	/// </summary>
	public void LocalChange() {

		switch (this.gameObject.GetComponent<LocalSelecter> ().Local_Con) {

			//영어
		case 0:
			ItemInfo = Read ("Items_En");
			break;
			//한국어
		case 1:
			// Korean reads the unsuffixed Items file, unlike the other languages.
			ItemInfo = Read ("Items");
			break;
			//간체
		case 2:
			ItemInfo = Read ("Items_Ch_1");
			break;
			//번체
		case 3:
			ItemInfo = Read ("Items_Ch_2");
			break;
			//일본어
		case 4:
			ItemInfo = Read ("Items_Jp");
			break;
			//태국어
		case 5:
			ItemInfo = Read ("Items_Th");
			break;
			//베트남어
		case 6:
			ItemInfo = Read ("Items_Vi");
			break;
			//러시아어
		case 7:
			ItemInfo = Read ("Items_Ru");
			break;
			//스페인어
		case 8:
			ItemInfo = Read ("Items_Sp");
			break;
			//아랍어
		case 9:
			ItemInfo = Read ("Items_Ar");
			break;
			//포르투갈어
		case 10:
			ItemInfo = Read ("Items_Po");
			break;
			//독일어

		case 11:
			ItemInfo = Read ("Items_Ge");
			break;

		default:
			ItemInfo = Read ("Items_En");
			break;


		}

			
	


	}


}
