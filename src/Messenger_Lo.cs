/*
 * Writes localized text from MessengerTextXml.MessengerT onto a set of button labels and keeps a
 * positional copy of every string in Localstring, which MessengerMenu reads by index. UpdateButton
 * sizes Localstring to the entry count and calls LaSelecter once per entry, then sets the labels'
 * font size. LaSelecter handles the button at the shared cursor ButtonLe and advances it, so
 * UpdateButton's reset to 0 is what makes a full pass start from the first button.
 */
using UnityEngine;

public class Messenger_Lo : MonoBehaviour {	

	/// <summary>
	/// Must have at least as many elements as MessengerT has entries. Each needs a ButtonNo and a
	/// UILabel component.
	/// </summary>
	public GameObject[] Buttons;
	/// <summary>
	/// Index i holds entry i of MessengerT in the current language, whatever the buttons show.
	/// </summary>
	public string[] Localstring;
	/// <summary>
	/// Cursor shared between UpdateButton and LaSelecter; each LaSelecter call uses it and then
	/// adds one.
	/// </summary>
	private int ButtonLe = 0;
  private int ButtonLe_ = 0;

  public void UpdateButton () {

		// A new array on each pass, so strings from an earlier language never remain.
		Localstring = new string[GetComponent<MessengerTextXml> ().MessengerT.Count];

    ButtonLe = 0;
    // Runs exactly MessengerT.Count times, since each LaSelecter call advances ButtonLe by one;
    // with no entries nothing is labelled.
    while (ButtonLe != GetComponent<MessengerTextXml>().MessengerT.Count)
    {
      LaSelecter();
		}
    UpdateButton_1 ();
	  }

	
	public void LaSelecter(){
		// The label and Localstring use different indices. If Buttons[3] has ButtonNo_1 = 10, that
		// button shows entry 10 while Localstring[3] stores entry 3. ButtonNo_1 must be a valid
		// index into MessengerT.
		int Number = Buttons [ButtonLe].GetComponent<ButtonNo> ().ButtonNo_1;
		
		// A Local_Con outside 0 to 11 falls through to the default case and uses En.
		switch (GetComponent<LocalSelecter> ().Local_Con) {
		case (0):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].En;
      // Keeps the write inside Localstring, which has MessengerT.Count slots; in UpdateButton's
      // loop this always holds.
      if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].En;
			}
				break;
			}
		case (1):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Kr;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Kr;
			}
				break;
			}
		case (2):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Ch_1;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Ch_1;
			}
				break;
			}
		case (3):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Ch_2;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Ch_2;
			}
				break;
			}
		case (4):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Jp;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Jp;
			}
				break;
			}
		case (5):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Th;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Th;
			}
				break;
			}
		case (6):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Vi;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Vi;
			}
				break;
			}
		case (7):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Ru;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Ru;
			}
				break;
			}
		case (8):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Sp;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Sp;
			}
				break;
			}
		case (9):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Ar;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Ar;
			}
				break;
			}
		case (10):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Po;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Po;
			}
				break;
			}
		case (11):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].Ge;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].Ge;
			}
				break;
			}
		default : 
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<MessengerTextXml> ().MessengerT [Number].En;
			if (ButtonLe < GetComponent<MessengerTextXml> ().MessengerT.Count) {
				Localstring [ButtonLe] = GetComponent<MessengerTextXml> ().MessengerT [ButtonLe].En;
			}
				break;
			}
		}	
		
		// Advancing here lets repeated calls walk through Buttons in order.
		ButtonLe = ButtonLe + 1;
	}		
	
	
	public void UpdateButton_1(){
		ButtonLe_ = 0;
    // Touches only the first Localstring.Length buttons, the same ones labelled above.
    while (ButtonLe_ != Localstring.Length)
    {
      Buttons[ButtonLe_].GetComponent<UILabel>().fontSize = 24;
      ButtonLe_++;
    }
  }
}
