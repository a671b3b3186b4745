/*
 * Loads the localized TutoStart rows: LocalChange picks a file by the LocalSelecter index, and
 * Read maps each child of the TutoStart root to a TutoStartInfo that goes into Tuto.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;

public class Tutostart : MonoBehaviour {


	public List<TutoStartInfo> Tuto = new List<TutoStartInfo>();

	// Use this for initialization
	void Awake () {

	}

	//입력받은 값으로 xml파일을 읽습니다.
	public static List<TutoStartInfo> Read(string filePath){
		TextAsset textRes = (TextAsset)Resources.Load(filePath,typeof(TextAsset));

		//읽기 객체를 생성합니다.
		var doc = new XmlDocument();

		//읽기 객체에 xml내용을 입력합니다.
		doc.LoadXml(textRes.text);

		//xml의 root 요소를 불러들입니다.
		XmlElement root = doc["TutoStart"];

		//return할 리스트 입니다.
		List<TutoStartInfo> infos = new List<TutoStartInfo>(); 

		//xml의 root에 포함된 자식 노드들을 불러들입니다.
		foreach(XmlElement elem in root.ChildNodes){
			// The root must be named TutoStart, not Tuto as in TutoXml; any other root name leaves
			// root null before this loop runs.
			TutoStartInfo info = new TutoStartInfo();
			info.Name0 = elem.GetAttribute("Name0");
			info.Info = elem.GetAttribute("Info");
			info.Other = elem.GetAttribute("Other");

			infos.Add(info);
		}

		return infos;
	}

	public void LocalChange(){

		// Index 1 reads the unsuffixed TutoStart file; index 0 and any value outside 0 to 11 read
		// TutoStart_En.
		switch(GetComponent<LocalSelecter> ().Local_Con) {
		case 0: Tuto  = Read ("TutoStart_En");break;
		case 1: Tuto  = Read ("TutoStart");break;
		case 2: Tuto  = Read ("TutoStart_Ch_1");break;
		case 3: Tuto  = Read ("TutoStart_Ch_2");break;
		case 4: Tuto  = Read ("TutoStart_Jp");break;
		case 5: Tuto  = Read ("TutoStart_Th");break;
		case 6: Tuto  = Read ("TutoStart_Vi");break;
		case 7: Tuto  = Read ("TutoStart_Ru");break;
		case 8: Tuto  = Read ("TutoStart_Sp");break;
		case 9: Tuto  = Read ("TutoStart_Ar");break;
		case 10: Tuto  = Read ("TutoStart_Po");break;
		case 11: Tuto  = Read ("TutoStart_Ge");break;
		default: Tuto  = Read ("TutoStart_En");break;
		}
	}
}
