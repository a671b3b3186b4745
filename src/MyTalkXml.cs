/*
 * Loads a list of MyTalk_Xml records from an XML text asset picked by the language index on the
 * sibling LocalSelecter component. LocalChange maps that index to a resource name and passes it to
 * the static Read, which turns each child element of the MyTalk root into one record; the returned
 * list replaces MyTalk01.
 */
using UnityEngine;
using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;


public class MyTalkXml : MonoBehaviour {


	/// <summary>
	/// Empty until LocalChange runs; each call replaces the whole list rather than appending to it.
	/// </summary>
	public List<MyTalk_Xml> MyTalk01 = new List<MyTalk_Xml>();

	// Use this for initialization
	void Awake () {

	}

	//입력받은 값으로 xml파일을 읽습니다.
	public static List<MyTalk_Xml> Read(string filePath){
		// filePath is a name under a Resources folder, without extension; if no TextAsset matches,
		// textRes is null and reading its text throws.
		TextAsset textRes = (TextAsset)Resources.Load(filePath,typeof(TextAsset));

		//읽기 객체를 생성합니다.
		var doc = new XmlDocument();

		//읽기 객체에 xml내용을 입력합니다.
		doc.LoadXml(textRes.text);

		//xml의 root 요소를 불러들입니다.
		XmlElement root = doc["MyTalk"];

		//return할 리스트 입니다.
		List<MyTalk_Xml> infos = new List<MyTalk_Xml>(); 

		//xml의 root에 포함된 자식 노드들을 불러들입니다.
		foreach(XmlElement elem in root.ChildNodes){
			MyTalk_Xml info = new MyTalk_Xml();
			// GetAttribute returns an empty string for a missing attribute, so a row without No
			// makes Convert.ToInt32 throw FormatException, while the string fields just stay
			// empty.
			info.No = Convert.ToInt32(elem.GetAttribute("No"));
			info.Name = elem.GetAttribute("Name");
			info.Character = elem.GetAttribute("Character");
			info.Happy = elem.GetAttribute("Happy");
			info.Lonely = elem.GetAttribute("Lonely");
			info.Sad = elem.GetAttribute("Sad");
			info.Surpried = elem.GetAttribute("Surpried");
			info.Angry = elem.GetAttribute("Angry");
			info.Doubt = elem.GetAttribute("Doubt");
			info.Hope = elem.GetAttribute("Hope");
			info.Hobby = elem.GetAttribute("Hobby");
			info.lovely = elem.GetAttribute("lovely");

			infos.Add(info);
		}

		return infos;
	}




	public void LocalChange(){
		// Index 1 loads the unsuffixed file; 0 and any value outside 0 to 11 load the _En file.
		// Example: Local_Con 4 reads MyTalk01_Jp.
		switch(GetComponent<LocalSelecter> ().Local_Con) {
		case 0: MyTalk01  = Read ("MyTalk01_En");break;
		case 1: MyTalk01  = Read ("MyTalk01");break;
		case 2: MyTalk01  = Read ("MyTalk01_Ch_1");break;
		case 3: MyTalk01  = Read ("MyTalk01_Ch_2");break;
		case 4: MyTalk01  = Read ("MyTalk01_Jp");break;
		case 5: MyTalk01  = Read ("MyTalk01_Th");break;
		case 6: MyTalk01  = Read ("MyTalk01_Vi");break;
		case 7: MyTalk01  = Read ("MyTalk01_Ru");break;
		case 8: MyTalk01  = Read ("MyTalk01_Sp");break;
		case 9: MyTalk01  = Read ("MyTalk01_Ar");break;
		case 10: MyTalk01  = Read ("MyTalk01_Po");break;
		case 11: MyTalk01  = Read ("MyTalk01_Ge");break;
		default: MyTalk01  = Read ("MyTalk01_En");break;
		}
	}
}
