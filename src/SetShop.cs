/*
 * Switches the shop view by driving the TweenAlpha on six menu objects. SetShopOn plays menus 1
 * and 2 in reverse and menus 3 to 6 forward. SetShopOn_SkillITem plays all six forward and then
 * scrolls a centered list to the skill buy button.
 */
using UnityEngine;

public class SetShop : MonoBehaviour {

	public GameObject Menu_1;
	public GameObject Menu_2;
	public GameObject Menu_3;
	public GameObject Menu_4;
	public GameObject Menu_5;
	public GameObject Menu_6;

	public GameObject Skill_Buy_Button;
	public GameObject Skill_Buy_Button_Scroll;

	public void SetShopOn(){
		Menu_1.GetComponent<TweenAlpha> ().PlayReverse();
		Menu_2.GetComponent<TweenAlpha> ().PlayReverse();
		Menu_3.GetComponent<TweenAlpha> ().PlayForward ();
		Menu_4.GetComponent<TweenAlpha> ().PlayForward ();
		Menu_5.GetComponent<TweenAlpha> ().PlayForward ();
		Menu_6.GetComponent<TweenAlpha> ().PlayForward ();
	}

	public void SetShopOn_SkillITem(){
		Menu_1.GetComponent<TweenAlpha> ().PlayForward();
		Menu_2.GetComponent<TweenAlpha> ().PlayForward();
		Menu_3.GetComponent<TweenAlpha> ().PlayForward ();
		Menu_4.GetComponent<TweenAlpha> ().PlayForward ();
		Menu_5.GetComponent<TweenAlpha> ().PlayForward ();
		Menu_6.GetComponent<TweenAlpha> ().PlayForward ();

		// Centering runs after the tweens start, so the list lands on Skill_Buy_Button while the
		// menus fade.
		Skill_Buy_Button_Scroll.GetComponent<UICenterOnChild> ().CenterOn (Skill_Buy_Button.transform);


	}

}
