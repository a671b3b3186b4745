/*
 * Update_Cost copies ten strings from the Click component on the same GameObject into UI labels.
 * It needs to be called again whenever those strings change.
 */
using UnityEngine;

public class InappCost : MonoBehaviour {
	public UILabel Title_30;
	public UILabel Title_70;
	public UILabel Title_200;
	public UILabel Title_1000;
	public UILabel Title_3000;

	public UILabel Cost_30;
	public UILabel Cost_70;
	public UILabel Cost_200;
	public UILabel Cost_1000;
	public UILabel Cost_3000;

	public void Update_Cost(){
		// The Title_ labels receive Click's Cost_ strings, while the Cost_ labels below receive
		// the _Title strings.
		Title_30.text = GetComponent<Click>().Cost_30;
		Title_70.text = GetComponent<Click>().Cost_70;
		Title_200.text = GetComponent<Click>().Cost_200;
		Title_1000.text = GetComponent<Click>().Cost_1000;
		Title_3000.text = GetComponent<Click>().Cost_3000;

		Cost_30.text = GetComponent<Click>().Cost_30_Title;
		Cost_70.text = GetComponent<Click>().Cost_70_Title;
		Cost_200.text = GetComponent<Click>().Cost_200_Title;
		Cost_1000.text = GetComponent<Click>().Cost_1000_Title;
		Cost_3000.text = GetComponent<Click>().Cost_3000_Title;
	}
}
