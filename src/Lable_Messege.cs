/*
 * Update_Class recomputes the ending score on My_Click and writes its message into ClassMessege's
 * label. It also writes a reward line into Reward_Messege's label, built from Localstring entries
 * placed around Final_Sun.
 */
using UnityEngine;

public class Lable_Messege : MonoBehaviour {
	public GameObject ClassMessege;
	public GameObject Reward_Messege;
	public GameObject My_Click;

	public void Update_Class()
	{
		// Total_Pointe must run first so that Final_End_Messege and Final_Sun are set before the
		// labels read them.
		My_Click.GetComponent<Ending_Point_Cal>().Total_Pointe();
		ClassMessege.GetComponent<UILabel>().text = "" + My_Click.GetComponent<Ending_Point_Cal>().Final_End_Messege;
		Reward_Messege.GetComponent<UILabel>().text = My_Click.GetComponent<Button_Lo>().Localstring[225] + "+" + My_Click.GetComponent<Button_Lo>().Localstring[238] + My_Click.GetComponent<Ending_Point_Cal>().Final_Sun + My_Click.GetComponent<Button_Lo>().Localstring[17];
	}
}
