/*
 * Enables, rewinds and plays the TweenScale on OtherThings, then passes the tap on to
 * Click.Clicked.
 */
using UnityEngine;

public class TapOther : MonoBehaviour {
	public GameObject OtherThings;
	public GameObject Click;

	public void OtherClick () {
		OtherThings.GetComponent<TweenScale> ().enabled = true;
		OtherThings.GetComponent<TweenScale> ().ResetToBeginning ();
		OtherThings.GetComponent<TweenScale> ().PlayForward ();
		Click.GetComponent<Click> ().Clicked ();
	}
}
