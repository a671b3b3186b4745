/*
 * One TutoStart row, filled by Tutostart.Read from the same-named attributes.
 */
using UnityEngine;
using System.Xml.Serialization;

public class TutoStartInfo {


	public string Name0;
	public string Info;
	public string Other;

}
