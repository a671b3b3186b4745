/*
 * Fills button labels from the MessengerT_Middle list of middleTextXml in the language given by
 * LocalSelecter.Local_Con, and builds Localstring in list order. It follows the same flow as
 * Messenger_Lo: UpdateButton resizes Localstring, resets the cursor ButtonLe, calls LaSelecter
 * once per list entry, and finishes by setting font sizes. MessengerT_Middle must be loaded before
 * UpdateButton runs, because its Count sets both the array size and the number of passes.
 */
using UnityEngine;

public class Messenger_Lo_Middle : MonoBehaviour {	

	/// <summary>
	/// Needs at least MessengerT_Middle.Count elements, each carrying ButtonNo and UILabel.
	/// </summary>
	public GameObject[] Buttons;
	/// <summary>
	/// Filled by position, so Localstring[i] is list entry i and not the entry shown on button i.
	/// </summary>
	public string[] Localstring;
	/// <summary>
	/// LaSelecter reads and advances this; called outside UpdateButton, it continues from wherever
	/// the last pass stopped.
	/// </summary>
	private int ButtonLe = 0;
  private int ButtonLe_ = 0;

  public void UpdateButton () {

		// Resized on every call to match the current list length, dropping the earlier contents.
		Localstring = new string[GetComponent<middleTextXml> ().MessengerT_Middle.Count];

    ButtonLe = 0;
    // Each iteration handles one button; for example, three entries produce three calls covering
    // Buttons[0] to Buttons[2].
    while (ButtonLe != GetComponent<middleTextXml>().MessengerT_Middle.Count)
    {
      LaSelecter();
		}
    UpdateButton_1 ();
	  }

	
	public void LaSelecter(){
		// The button's own ButtonNo_1 chooses which entry its label shows, and must lie within
		// MessengerT_Middle.
		int Number = Buttons [ButtonLe].GetComponent<ButtonNo> ().ButtonNo_1;
		
		// Cases 0 to 11 pick En, Kr, Ch_1, Ch_2, Jp, Th, Vi, Ru, Sp, Ar, Po and Ge in turn; any
		// other value gets the default English text.
		switch (GetComponent<LocalSelecter> ().Local_Con) {
		case (0):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].En;
      // Limits the write to the slots Localstring was sized with.
      if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].En;
			}
				break;
			}
		case (1):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Kr;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Kr;
			}
				break;
			}
		case (2):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Ch_1;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Ch_1;
			}
				break;
			}
		case (3):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Ch_2;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Ch_2;
			}
				break;
			}
		case (4):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Jp;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Jp;
			}
				break;
			}
		case (5):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Th;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Th;
			}
				break;
			}
		case (6):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Vi;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Vi;
			}
				break;
			}
		case (7):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Ru;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Ru;
			}
				break;
			}
		case (8):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Sp;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Sp;
			}
				break;
			}
		case (9):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Ar;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Ar;
			}
				break;
			}
		case (10):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Po;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Po;
			}
				break;
			}
		case (11):
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].Ge;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].Ge;
			}
				break;
			}
		default : 
      {
        		Buttons [ButtonLe].GetComponent<UILabel>().text = GetComponent<middleTextXml> ().MessengerT_Middle [Number].En;
			if (ButtonLe < GetComponent<middleTextXml> ().MessengerT_Middle.Count) {
				Localstring [ButtonLe] = GetComponent<middleTextXml> ().MessengerT_Middle [ButtonLe].En;
			}
				break;
			}
		}	
		
		// Moves the shared cursor so the next call labels the following button.
		ButtonLe = ButtonLe + 1;
	}		
	
	
	/// <summary>
	/// Sets font size 24 on one button per Localstring slot, so it must run after UpdateButton has
	/// sized the array.
	/// </summary>
	public void UpdateButton_1(){
		ButtonLe_ = 0;
    while (ButtonLe_ != Localstring.Length)
    {
      Buttons[ButtonLe_].GetComponent<UILabel>().fontSize = 24;
      ButtonLe_++;
    }
  }
}
