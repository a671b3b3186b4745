/*
 * Plain data holder for one MyTalk row; MyTalkXml.Read fills each field from the attribute of the
 * same name.
 */
using UnityEngine;
using System.Xml.Serialization;



public class MyTalk_Xml {
	public int No;
	public string Name;
	public string Character;
	public string Happy;
	public string Lonely;
	public string Sad;
	public string Surpried;
	public string Angry;
	public string Doubt;
	public string Hope;
	public string Hobby;
	public string lovely;
}
