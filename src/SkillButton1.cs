using UnityEngine;

/// <summary>
/// Empty behaviour with no state or logic of its own.
/// </summary>
public class SkillButton1 : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
