using UnityEngine;

public class ChackAbleLand : MonoBehaviour {

 
    public GameObject LandWindows;
    private int landsLangth;
	// Use this for initialization
	void Start () {

	}
	
	public void ChackAble(){
			// Each call rechecks every land. The loop exits only when the count equals the array
			// length.
			landsLangth = 0;
			while (landsLangth != LandWindows.GetComponent<Land_Manager1>().landButton.Length)
		{
		    LandWindows.GetComponent<Land_Manager1>().landButton[landsLangth].GetComponent<LandManager1>().ItemNo();
			landsLangth += 1;
		}
	}
}
