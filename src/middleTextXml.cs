/*
 * Loads the multi-language resource Girl_Talk_middle and copies the column for the current
 * language into MessengerTx. LocalChange first replaces MessengerT_Middle with every row from
 * Read, whose root element is named Tuto. It then copies one attribute per row, in row order,
 * chosen by the sibling LocalSelecter index.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;


public class middleTextXml : MonoBehaviour {
	public List<middleText> MessengerT_Middle = new List<middleText>();
	/// <summary>
	/// After a handled LocalChange it has the same length and order as MessengerT_Middle; index i
	/// holds row i's text.
	/// </summary>
	public string[] MessengerTx;
	public int ListLength;
	void Awake () {
	}

	//입력받은 값으로 xml파일을 읽습니다.
	public static List<middleText> Read(string filePath){
		TextAsset textRes = (TextAsset)Resources.Load(filePath,typeof(TextAsset));

		//읽기 객체를 생성합니다.
		var doc = new XmlDocument();

		//읽기 객체에 xml내용을 입력합니다.
		doc.LoadXml(textRes.text);

		//xml의 root 요소를 불러들입니다.
		XmlElement root = doc["Tuto"];

		//return할 리스트 입니다.
		List<middleText> infos = new List<middleText>(); 

		//xml의 root에 포함된 자식 노드들을 불러들입니다.
		foreach(XmlElement elem in root.ChildNodes){
			// Each element supplies thirteen attributes; an absent one becomes an empty string, so
			// a row with no translation gives empty text for that language.
			middleText info = new middleText();
			info.Name0 = elem.GetAttribute("Name0");
			info.En = elem.GetAttribute("En");
			info.Kr = elem.GetAttribute("Kr");
			info.Ch_1 = elem.GetAttribute("Ch_1");
			info.Ch_2 = elem.GetAttribute("Ch_2");
			info.Jp = elem.GetAttribute("Jp");
			info.Th = elem.GetAttribute("Th");
			info.Vi = elem.GetAttribute("Vi");
			info.Ru = elem.GetAttribute("Ru");
			info.Sp = elem.GetAttribute("Sp");
			info.Ar = elem.GetAttribute("Ar");
			info.Po = elem.GetAttribute("Po");
			info.Ge = elem.GetAttribute("Ge");


			infos.Add(info);
		}

		return infos;
	}

	public void LocalChange(){
		// The resource name does not depend on the language; only the copied column does.
		MessengerT_Middle = Read ("Girl_Talk_middle");

		// One counter serves every case, which works because only one case runs per call.
		int i = 0;


		// There is no default case: values outside 0 to 11 leave MessengerTx holding its previous
		// array while MessengerT_Middle is already new. Example: 2 rows and index 8 give
		// MessengerTx = { row0.Sp, row1.Sp }.
		switch(GetComponent<LocalSelecter> ().Local_Con) {
		case 0: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].En;}break;
		case 1: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Kr;}break;
		case 2: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Ch_1;}break;
		case 3: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Ch_2;}break;
		case 4: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Jp;}break;
		case 5: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Th;}break;
		case 6: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Vi;}break;
		case 7: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Ru;}break;
		case 8: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Sp;}break;
		case 9: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Ar;}break;
		case 10: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Po;}break;
		case 11: MessengerTx = new string[MessengerT_Middle.Count];for(;i!=MessengerT_Middle.Count;i++){MessengerTx[i]=MessengerT_Middle[i].Ge;}break;
		}
	}
}
