/*
 * Passes this object's GirlWindows and its Flash child to a shared UnitManager, then runs one of
 * its two upgrade calls.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;     // needed for Unity Web Requests.
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;

public class UpgeradUnit : MonoBehaviour
{
    public UnitManager unitManager;
    public GameObject GirlWindows;

    public GameObject flash;
    // Use this for initialization
    public void Start () {
		// Start replaces any Inspector value for flash; Find searches direct children only, and
		// this line throws if no child is named Flash.
		flash = GirlWindows.transform.Find ("Flash").gameObject;
	}
	public void UpgradeUnit () {
        unitManager.flash = flash;
        unitManager.GirlWindows = GirlWindows;
        unitManager.UnitUpGrade();
    }
    public void UpgradeUnit_ForABG()
    {
        unitManager.flash = flash;
        unitManager.GirlWindows = GirlWindows;
        unitManager.UnitUpGrade_ABG();
    }
}
