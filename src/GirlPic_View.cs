/*
 * Hides every entry in Girls, then shows the one at Girls_Pic_No.
 */
using UnityEngine;

public class GirlPic_View : MonoBehaviour {
	public GameObject[] Girls;
	public int Girls_Pic_No;

	public void GirlsPic_Fails(){
		for(int i=0; i!=Girls.Length; i++){
			Girls [i].SetActive (false);
		}
		Girls [Girls_Pic_No].SetActive (true);
	}
}
