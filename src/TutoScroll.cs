/*
 * Moves a tutorial index within the bounds of Tuto_Pics and centers the scroll view on that
 * picture; at either end the index stays put and the view recenters on the same picture.
 */
using UnityEngine;

public class TutoScroll : MonoBehaviour {

	public int Tuto_No;
	public GameObject[] Tuto_Pics;
	public GameObject TutoScoll;
	
	public void Up_Tuto_Pic(){
		if (Tuto_No < Tuto_Pics.Length - 1) {
			Tuto_No = Tuto_No + 1;
		} 
		TutoScoll.GetComponent<UICenterOnChild> ().CenterOn (Tuto_Pics[Tuto_No].transform);
	}

	public void Down_Tuto_Pic(){
		if (Tuto_No > 0) {
			Tuto_No = Tuto_No - 1;
		}
		TutoScoll.GetComponent<UICenterOnChild> ().CenterOn (Tuto_Pics[Tuto_No].transform);
	}
}
