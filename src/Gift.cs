/*
 * Holds which unit receives a present and its intimacy; PresentEffect caches that unit's
 * UnitManager.
 */
using UnityEngine;


public class Gift : MonoBehaviour
{
	//プレゼントを受け取る女の子の番号
	public int unitNo;
	public GameObject[] units;
	private UnitManager unitManager;

	//親密度
	public int intimacy;

	public void PresentEffect ()
	{
		unitManager = units [unitNo].GetComponent<UnitManager> ();
	}
}
