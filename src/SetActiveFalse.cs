/*
 * Deactivates the assigned activeIcon GameObject whenever Setfalse is called.
 */
using UnityEngine;

public class SetActiveFalse : MonoBehaviour {
	
	public GameObject activeIcon;

	public void Setfalse(){
	activeIcon.SetActive (false);
	}
}
