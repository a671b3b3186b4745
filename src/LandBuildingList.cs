/*
 * Holds the land building objects that Land_Manager1 hides and selects by index.
 */
using UnityEngine;

public class LandBuildingList : MonoBehaviour {

    public GameObject[] landBuildingList;
    public int Land_No;
    // Use this for initialization
    void Start () {
		
	}

    public void DisAbleLand()
    {
    }
}
