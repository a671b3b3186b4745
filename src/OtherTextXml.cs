/*
 * Loads one XML text asset that holds every language side by side and exposes one language as a
 * flat string array. LocalChange reads the OtherText resource through the static Read, which turns
 * each child of the Tuto root into an OtherText row. It then copies the column selected by the
 * sibling LocalSelecter's index into OtherTx in row order. SystemLang stores a matching index in
 * this class's own Local_Con, which LocalChange does not read, and LocalChange_Title sets the
 * label straight from the device language.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;


public class OtherTextXml : MonoBehaviour {
	public UILabel TitleName;
	/// <summary>
	/// Set only by SystemLang, in the same 0 to 11 order that LocalChange switches on.
	/// </summary>
	public int Local_Con;

	string[,] Happines;
	public List<OtherText> OtherT = new List<OtherText>();
	/// <summary>
	/// Parallel to OtherT: OtherTx[i] is the selected language's text for row i.
	/// </summary>
	public string[] OtherTx;
	public int ListLength;
	void Awake () {
	}

	//입력받은 값으로 xml파일을 읽습니다.
	public static List<OtherText> Read(string filePath){
		// A missing resource leaves textRes null and reading its text throws; the asset also needs
		// a Tuto root, or root is null.
		TextAsset textRes = (TextAsset)Resources.Load(filePath,typeof(TextAsset));

		//읽기 객체를 생성합니다.
		var doc = new XmlDocument();

		//읽기 객체에 xml내용을 입력합니다.
		doc.LoadXml(textRes.text);

		//xml의 root 요소를 불러들입니다.
		XmlElement root = doc["Tuto"];

		//return할 리스트 입니다.
		List<OtherText> infos = new List<OtherText>(); 

		//xml의 root에 포함된 자식 노드들을 불러들입니다.
		foreach(XmlElement elem in root.ChildNodes){
			// The foreach casts every child of the root to XmlElement, so a comment node there
			// throws InvalidCastException; absent attributes come back as empty strings.
			OtherText info = new OtherText();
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
		// The list is replaced before the switch, so it is refreshed even when the index matches
		// no case.
		OtherT = Read ("OtherText");

		int i = 0;

		// There is no default, so any value outside 0 to 11 leaves OtherTx as it was. Example: 3
		// rows and index 2 give a new 3-element array of each row's Ch_1 text; 0 rows give an
		// empty array.
		switch(GetComponent<LocalSelecter> ().Local_Con) {
		case 0: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].En;}break;
		case 1: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Kr;}break;
		case 2: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Ch_1;}break;
		case 3: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Ch_2;}break;
		case 4: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Jp;}break;
		case 5: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Th;}break;
		case 6: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Vi;}break;
		case 7: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Ru;}break;
		case 8: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Sp;}break;
		case 9: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Ar;}break;
		case 10: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Po;}break;
		case 11: OtherTx = new string[OtherT.Count];for(;i!=OtherT.Count;i++){OtherTx[i]=OtherT[i].Ge;}break;
		}
	}


	public void LocalChange_Title(){
		// Only SystemLanguage.Korean gets a different title; every other listed language and the
		// default set the same text.
		switch(Application.systemLanguage) {
		case SystemLanguage.English: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.Korean: TitleName.text = "빌딩키ㅊ우기";break;
		case SystemLanguage.ChineseSimplified: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.ChineseTraditional: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.Japanese: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.Thai: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.Vietnamese: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.Russian: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.Spanish: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.Arabic: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.Portuguese: TitleName.text = "Infinity Tower";break;
		case SystemLanguage.German: TitleName.text = "Infinity Tower";break;
		default: TitleName.text = "Infinity Tower";break;
		}
	}

	public void SystemLang(){
		// Same order as the LocalChange columns: English 0 selects En, Korean 1 selects Kr, German
		// 11 selects Ge; any unlisted language falls back to 0.
		switch(Application.systemLanguage) {
		case SystemLanguage.English: Local_Con = 0;break;
		case SystemLanguage.Korean: Local_Con = 1;break;
		case SystemLanguage.ChineseSimplified: Local_Con = 2;break;
		case SystemLanguage.ChineseTraditional: Local_Con = 3;break;
		case SystemLanguage.Japanese: Local_Con = 4;break;
		case SystemLanguage.Thai: Local_Con = 5;break;
		case SystemLanguage.Vietnamese: Local_Con = 6;break;
		case SystemLanguage.Russian: Local_Con = 7;break;
		case SystemLanguage.Spanish: Local_Con = 8;break;
		case SystemLanguage.Arabic: Local_Con = 9;break;
		case SystemLanguage.Portuguese: Local_Con = 10;break;
		case SystemLanguage.German: Local_Con = 11;break;
		default: Local_Con = 0;break;
		}
	}
}
