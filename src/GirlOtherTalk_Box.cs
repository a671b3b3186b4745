/*
 * Loads a list of short talk lines from an XML text asset and exposes one language's strings as a
 * plain array. Read parses each child of the root element into a GirlOtherTalk that holds one
 * attribute per language. LocalChange reloads that list and copies the column chosen by the
 * LocalSelecter on the same GameObject into GirlOtherTalkTx. It keeps the XML order, so index i of
 * the array matches entry i of GirlOtherT.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public class GirlOtherTalk_Box : MonoBehaviour
{

	public string[] GirlOtherTalkTx;
    public int ListLength;
    
    //GirlOtherTalk.xml로 부터 읽어들인 item 리스트를 보관
    public List<GirlOtherTalk> GirlOtherT = new List<GirlOtherTalk>();

	// Use this for initialization
	void Awake()
	{



	}

    //xml을 읽어 들여서 각 변수에 값을 대입한 후 리스트에 저장하는 메서드
    public static List<GirlOtherTalk> Read(string filePath)
    {
        //Xml을 로드하기 위해 XmlDocument 타입 선언
        //xml 파일을 읽어 들인다.
        TextAsset textAsset = (TextAsset)Resources.Load(filePath, typeof(TextAsset));

        XmlDocument xmlDoc = new XmlDocument();
        // With the resolver set to null, the parser does not fetch external resources such as a
        // DTD referenced in the text, so the result depends only on the asset's contents.
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(textAsset.text);

        // 'tuto' 엘리먼트 리스트를 가져온다.
		XmlElement elmRoot = xmlDoc ["Tuto"];

		List<GirlOtherTalk> girlOtherTalks = new List<GirlOtherTalk> ();


        // 각각의 'tuto' 엘리먼트로 부터 'tuto' 정보를 추출한다.
        foreach (XmlElement elmItem in elmRoot.ChildNodes) {

			//'tuto' 변수에 초기화
			GirlOtherTalk source = new GirlOtherTalk ();

			// Each language attribute is copied as it stands; GetAttribute does not throw for an
			// absent attribute, so a row without one translation still loads.
			source.Name0 = elmItem.GetAttribute ("Name0");
			source.En  = elmItem.GetAttribute("En");
			source.Kr = elmItem.GetAttribute("Kr");
			source.Ch_1 = elmItem.GetAttribute("Ch_1");
			source.Ch_2 = elmItem.GetAttribute("Ch_2");
			source.Jp = elmItem.GetAttribute("Jp");
			source.Th = elmItem.GetAttribute("Th");
			source.Vi = elmItem.GetAttribute("Vi");
			source.Ru = elmItem.GetAttribute("Ru");
			source.Sp = elmItem.GetAttribute("Sp");
			source.Ar = elmItem.GetAttribute("Ar");
			source.Po = elmItem.GetAttribute("Po");
			source.Ge = elmItem.GetAttribute("Ge");

			girlOtherTalks.Add (source);
        }
        return girlOtherTalks;
    }



	public void LocalChange() {
		// The asset is parsed again on every call, and GirlOtherT is replaced by the new list even
		// when the switch below matches no case.
		GirlOtherT = Read("GirlTalk_MiniBox");


		// Local_Con picks the column: 0 to 11 map to En, Kr, Ch_1, Ch_2, Jp, Th, Vi, Ru, Sp, Ar,
		// Po and Ge in that order, and any other value leaves GirlOtherTalkTx as it was.
		// LocalSelecter must be on this same GameObject.
		switch (this.gameObject.GetComponent<LocalSelecter>().Local_Con) {

		//영어
		case 0:
			// A fresh array sized to the list means a file with 3 entries yields
			// GirlOtherTalkTx[0] to [2], in file order.
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].En;
			}
			break;
		//한국어
		case 1:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Kr;
			}
			break;
		//간체
		case 2:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Ch_1;
			}
			break;
		//번체
		case 3:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Ch_2;
			}
			break;
		//일본어
		case 4:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Jp;
			}
			break;
		//태국어
		case 5:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Th;
			}
			break;
		//베트남어
		case 6:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Vi;
			}
			break;
		//러시아어
		case 7:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Ru;
			}
			break;
		//스페인어
		case 8:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Sp;
			}
			break;
		//아랍어
		case 9:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Ar;
			}
			break;
		//포르투갈어
		case 10:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Po;
			}
			break;
		//독일어
		case 11:
			GirlOtherTalkTx = new string[GirlOtherT.Count];
			for (int i = 0; i != GirlOtherT.Count; i++) {
				GirlOtherTalkTx [i] = GirlOtherT [i].Ge;
			}
			break;



		}

	}







}
