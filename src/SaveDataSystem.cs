using UnityEngine;
using System.Xml.Serialization;

/// <summary>
/// Holds a reference to a Click object. Start and Update are empty.
/// </summary>
public class SaveDataSystem : MonoBehaviour {
	public GameObject Click;
    // Use this for initialization
    void Start () {

	}

    // Update is called once per frame
    void Update () {
		
	}
}
