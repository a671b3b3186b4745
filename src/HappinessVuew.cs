/*
 * Keeps a UISlider in step with nexthappines on the click object, scaled by 0.01, reading it in
 * Start and then every half second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HappinessVuew : MonoBehaviour {

	public GameObject click;

	float sliderVallue_;

	UISlider silder;

	// Use this for initialization
	void Start () {
		silder = this.GetComponent<UISlider>();

		// Scaling by 0.01 turns, for example, a happiness of 75 into a slider value of 0.75.
		silder.value = click.GetComponent<Happiness>().nexthappines * 0.01f;//행복도

		StartCoroutine(CheerCal());

	}
	
	void CallSl () {
		silder = this.GetComponent<UISlider>();
		silder.value = click.GetComponent<Happiness>().nexthappines * 0.01f;//행복도
	}

	IEnumerator CheerCal (){
		while(true){
			
			CallSl();
			yield return new WaitForSeconds(0.5f);
		}
	}
}
