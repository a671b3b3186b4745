/*
 * Writes the text rows from GirlMessegeXml onto label buttons in the language chosen by
 * LocalSelecter. UpdateButton walks the shared ButtonLe cursor from 0 up to the list's row count
 * and calls LaSelecter once per row. Each call labels Buttons[ButtonLe] with the row named by that
 * button's ButtonNo_1 and stores the same-position row's text in Localstring. UpdateButton_1 then
 * sets the font size on every button. GirlMessegeXml.LocalChange must have filled the list first,
 * because with an empty list no button is touched.
 */
using System;
using UnityEngine;

public class GirlMessenger_Lo : MonoBehaviour
{

    public GameObject CenterObject;
    public GameObject ScrollWin;

    public GameObject[] Buttons;
    public string[] Localstring;
    /// <summary>
    /// Cursor shared by UpdateButton, LaSelecter and UpdateButton_1; UpdateButton leaves it at the
    /// row count, and UpdateButton_1 leaves it at Buttons.Length.
    /// </summary>
    int ButtonLe;

    /// <summary>
    /// The loop counts rows, not buttons, so Buttons needs at least as many entries as
    /// GirlMessengerT has rows or Buttons[ButtonLe] throws; any extra buttons keep their old text.
    /// </summary>
    public void UpdateButton()
    {
        // Sized to the row count, which is also the loop bound, so every position receives a
        // value.
        Localstring = new string[gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count];
        ButtonLe = 0;
        while (ButtonLe != gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
            LaSelecter();
        UpdateButton_1();
    }

    public void LaSelecter()
    {
        // Row number taken from the button; GirlMessengerT must have more entries than this value
        // or the lookup throws.
        int row = Buttons[ButtonLe].GetComponent<ButtonNo>().ButtonNo_1;

        switch (gameObject.GetComponent<LocalSelecter>().Local_Con)
        {


            case 0:
                // Example: with code 0, if Buttons[1] has ButtonNo_1 = 4, its label becomes row
                // 4's En text while Localstring[1] gets row 1's En text.
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].En;
                // Inside UpdateButton's loop ButtonLe is always below the row count, so this check
                // only matters when LaSelecter is called directly.
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].En;
                }
                break;
            case 1:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Kr;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Kr;
                }
                break;
            case 2:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Ch_1;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Ch_1;
                }
                break;
            case 3:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Ch_2;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Ch_2;
                }
                break;
            case 4:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Jp;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Jp;
                }
                break;
            case 5:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Th;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Th;
                }
                break;
            case 6:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Vi;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Vi;
                }
                break;
            case 7:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Ru;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Ru;
                }
                break;
            case 8:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Sp;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Sp;
                }
                break;
            case 9:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Ar;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Ar;
                }
                break;
            case 10:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Po;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Po;
                }
                break;
            case 11:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].Ge;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].Ge;
                }
                break;
            // Unknown codes fall back to En, as in case 0.
            default:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[row].En;
                if (ButtonLe < gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<GirlMessegeXml>().GirlMessengerT[ButtonLe].En;
                }
                break;
        }
        // Without this increment UpdateButton's loop would never end.
        ButtonLe++;
    }

    /// <summary>
    /// Runs over all of Buttons, including any buttons past the row count that UpdateButton left
    /// untouched.
    /// </summary>
    public void UpdateButton_1()
    {
        ButtonLe = 0;
        while (ButtonLe != Buttons.Length)
        {
            Buttons[ButtonLe].GetComponent<UILabel>().fontSize = 30;
            ButtonLe++;
        }

        // The second pass overwrites the first, so every label ends at size 24; size 30 holds only
        // between the two passes.
        ButtonLe = 0;
        while (ButtonLe != Buttons.Length)
        {
            Buttons[ButtonLe].GetComponent<UILabel>().fontSize = 24;
            ButtonLe++;
        }
    }

}
