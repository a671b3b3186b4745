/*
 * Forwards a button press to the Land_Manager1 component on LandWin, first handing it this
 * object's landWindows reference.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;     // needed for Unity Web Requests.
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;

public class UpgeradLand : MonoBehaviour
{

    public GameObject LandWin;
    public GameObject landWindows;
    // Use this for initialization
    public void Start () {
	}
	public void UpgradeUnit () {
        // Assigned before the call so UnitUpGrade works with this button's window.
        LandWin.GetComponent<Land_Manager1>().landWindows = landWindows;
        LandWin.GetComponent<Land_Manager1>().UnitUpGrade();
    }
}
