/*
 * Loads the localized tutorial rows: LocalChange chooses a Tutoral resource by the LocalSelecter
 * index, and Read parses its Tuto root into one TutoInfo per child element, replacing Tuto as a
 * whole.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;

public class TutoXml : MonoBehaviour {


    public List<TutoInfo> Tuto = new List<TutoInfo>();

    // Use this for initialization
    void Awake () {
		
	}

	//입력받은 값으로 xml파일을 읽습니다.
	public static List<TutoInfo> Read(string filePath){
		// A name with no matching TextAsset leaves textRes null, so reading textRes.text below
		// throws NullReferenceException.
		TextAsset textRes = (TextAsset)Resources.Load(filePath,typeof(TextAsset));

		//읽기 객체를 생성합니다.
		var doc = new XmlDocument();

		//읽기 객체에 xml내용을 입력합니다.
		doc.LoadXml(textRes.text);

		//xml의 root 요소를 불러들입니다.
		XmlElement root = doc["Tuto"];

		//return할 리스트 입니다.
		List<TutoInfo> infos = new List<TutoInfo>(); 

		//xml의 root에 포함된 자식 노드들을 불러들입니다.
		foreach(XmlElement elem in root.ChildNodes){
			TutoInfo info = new TutoInfo();
			info.Name0 = elem.GetAttribute("Name0");
			info.Info = elem.GetAttribute("Info");
			info.Other = elem.GetAttribute("Other");

			infos.Add(info);
		}

		return infos;
	}

	public void LocalChange(){
		
		// Index 1 reads the unsuffixed Tutoral file; values outside 0 to 11 fall back to
		// Tutoral_En, as index 0 does.
		switch(GetComponent<LocalSelecter> ().Local_Con) {
		case 0: Tuto  = Read ("Tutoral_En");break;
		case 1: Tuto  = Read ("Tutoral");break;
		case 2: Tuto  = Read ("Tutoral_Ch_1");break;
		case 3: Tuto  = Read ("Tutoral_Ch_2");break;
		case 4: Tuto  = Read ("Tutoral_Jp");break;
		case 5: Tuto  = Read ("Tutoral_Th");break;
		case 6: Tuto  = Read ("Tutoral_Vi");break;
		case 7: Tuto  = Read ("Tutoral_Ru");break;
		case 8: Tuto  = Read ("Tutoral_Sp");break;
		case 9: Tuto  = Read ("Tutoral_Ar");break;
		case 10: Tuto  = Read ("Tutoral_Po");break;
		case 11: Tuto  = Read ("Tutoral_Ge");break;
		default: Tuto  = Read ("Tutoral_En");break;
		}
	}
}
