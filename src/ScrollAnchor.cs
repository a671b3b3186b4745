/*
 * Sets the background's RectTransform to the vertical offset saved under the ScrollSpot
 * preference.
 */
using UnityEngine;

public class ScrollAnchor : MonoBehaviour {

	public GameObject ViewBackGround;

	void AnchoredPosition() {
		ViewBackGround.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (0, PlayerPrefs.GetFloat ("ScrollSpot"), 0);
	}
}
