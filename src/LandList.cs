/*
 * At Start, deactivates the child named "Land" under each landList entry.
 */
using UnityEngine;

public class LandList : MonoBehaviour {

    public GameObject[] landList;
    int lands;
    GameObject Lands;

	// Use this for initialization
	void Start () {
        lands = 0;
        DisAbleLand();
	}

    public void DisAbleLand()
    {
        // lands is not reset in this method, so once it reaches the array length a later call does
        // nothing.
        while( lands != landList.Length )
        {
            landList[lands].transform.Find( "Land" ).gameObject.SetActive( false );
            lands++;
        }
    }
}
