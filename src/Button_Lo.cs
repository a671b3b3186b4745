/*
 * Writes localized text onto a set of UILabel buttons and keeps a per-position copy of that text
 * in Localstring. UpdateButton and UpdateButton_Title each rebuild Localstring, reset the shared
 * cursor ButtonLe to zero and call their selector once per button. Each selector reads the current
 * button's row number from its ButtonNo component, picks one language field of that OtherTextXml
 * row by a language code, writes it to the button's UILabel and advances the cursor. LaSelecter
 * takes the code from LocalSelecter.Local_Con, LaSelecter_Title from OtherTextXml.Local_Con, and
 * both update methods end by calling OptionSound.LoadOption.
 */
using System;
using UnityEngine;

/// <summary>
/// Every update reads OtherTextXml and OptionSound from this same GameObject, and the non-title
/// path also reads LocalSelecter, so they must be present here.
/// </summary>
public class Button_Lo : MonoBehaviour
{

    /// <summary>
    /// Each entry must carry both a ButtonNo and a UILabel component; its position in the array is
    /// its cursor value, while its ButtonNo_1 picks which text row it shows.
    /// </summary>
    public GameObject[] Buttons;
    /// <summary>
    /// Public and replaced by a new array on every update, so a reference kept to the old array is
    /// not refreshed; entries never written stay null.
    /// </summary>
    public string[] Localstring;
    /// <summary>
    /// Cursor shared by the update loops and the selectors: the update methods set it to 0, and
    /// each selector reads its button from it and increments it at the end.
    /// </summary>
    int ButtonLe;

    /// <summary>
    /// Labels every button in Buttons order. With an empty Buttons array the loop body never runs,
    /// Localstring stays all nulls, and LoadOption is still called.
    /// </summary>
    public void UpdateButton()
    {
        // Localstring is sized to the number of text rows, not to the number of buttons; a button
        // past the last row only gets its label.
        Localstring = new string[gameObject.GetComponent<OtherTextXml>().OtherT.Count];
        // Without this reset the cursor would still equal Buttons.Length from the previous pass,
        // so the loop below would skip every button.
        ButtonLe = 0;
        // Each LaSelecter call advances ButtonLe by one, so the loop runs exactly once per button.
        while (ButtonLe != Buttons.Length)
            LaSelecter();


        // Called once per update, only after the loop has labelled every button.
        GetComponent<OptionSound>().LoadOption();
    }
    /// <summary>
    /// Same pass as UpdateButton but through LaSelecter_Title, which takes the language code from
    /// OtherTextXml instead of LocalSelecter, so this path does not need LocalSelecter at all.
    /// </summary>
    public void UpdateButton_Title()
    {
        Localstring = new string[gameObject.GetComponent<OtherTextXml>().OtherT.Count];
        ButtonLe = 0;
        while (ButtonLe != Buttons.Length)
            LaSelecter_Title();

        GetComponent<OptionSound>().LoadOption();
    }



    /// <summary>
    /// Handles the one button at ButtonLe and must only run while ButtonLe is below Buttons.Length;
    /// called on its own it labels the next button and moves the cursor on.
    /// </summary>
    public void LaSelecter()
    {
        // Row number taken from the button itself; OtherT must have more entries than this value
        // or the lookups below throw. Two buttons with the same ButtonNo_1 get the same text.
        int row = Buttons[ButtonLe].GetComponent<ButtonNo>().ButtonNo_1;

        // Codes 0 to 11 each pick one field of the row, in the order En, Kr, Ch_1, Ch_2, Jp, Th,
        // Vi, Ru, Sp, Ar, Po, Ge; any other code, negatives included, goes to the default branch.
        switch (gameObject.GetComponent<LocalSelecter>().Local_Con)
        {


            case 0:
                // Example: a button at position 2 whose ButtonNo_1 is 7, with code 0 and ten rows,
                // gets OtherT[7].En as its label while Localstring[2] gets OtherT[2].En.
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].En;
                // Localstring is filled by position, row ButtonLe, and not by the button's own row
                // number, so Localstring[i] and the label of button i can differ.
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].En;
                }
                break;
            case 1:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Kr;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Kr;
                }
                break;
            case 2:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ch_1;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ch_1;
                }
                break;
            case 3:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ch_2;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ch_2;
                }
                break;
            case 4:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Jp;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Jp;
                }
                break;
            case 5:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Th;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Th;
                }
                break;
            case 6:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Vi;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Vi;
                }
                break;
            case 7:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ru;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ru;
                }
                break;
            case 8:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Sp;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Sp;
                }
                break;
            case 9:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ar;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ar;
                }
                break;
            case 10:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Po;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Po;
                }
                break;
            case 11:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ge;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ge;
                }
                break;
            // Same as case 0, so an unknown language code shows the En text instead of failing.
            default:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].En;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].En;
                }
                break;
        }
        // Every case breaks to here, so the cursor moves exactly once per call whichever branch
        // ran; this increment is what ends UpdateButton's loop.
        ButtonLe++;
    }

    /// <summary>
    /// Title-path copy of LaSelecter with identical branches and cursor handling, differing only in
    /// where the language code is read.
    /// </summary>
    public void LaSelecter_Title()
    {
        int row = Buttons[ButtonLe].GetComponent<ButtonNo>().ButtonNo_1;

        // The code comes from OtherTextXml here, not from LocalSelecter; the two values can
        // differ, and each path follows its own.
        switch (gameObject.GetComponent<OtherTextXml>().Local_Con)
        {


            case 0:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].En;
                // The check is against OtherT's count, the same number that sized Localstring, so
                // this write stays inside the array.
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].En;
                }
                break;
            case 1:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Kr;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Kr;
                }
                break;
            case 2:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ch_1;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ch_1;
                }
                break;
            case 3:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ch_2;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ch_2;
                }
                break;
            case 4:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Jp;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Jp;
                }
                break;
            case 5:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Th;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Th;
                }
                break;
            case 6:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Vi;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Vi;
                }
                break;
            case 7:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ru;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ru;
                }
                break;
            case 8:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Sp;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Sp;
                }
                break;
            case 9:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ar;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ar;
                }
                break;
            case 10:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Po;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Po;
                }
                break;
            case 11:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].Ge;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].Ge;
                }
                break;
            // Codes outside 0 to 11 fall back to En, matching LaSelecter.
            default:
                Buttons[ButtonLe].GetComponent<UILabel>().text = gameObject.GetComponent<OtherTextXml>().OtherT[row].En;
                if (ButtonLe < gameObject.GetComponent<OtherTextXml>().OtherT.Count)
                {
                    Localstring[ButtonLe] = gameObject.GetComponent<OtherTextXml>().OtherT[ButtonLe].En;
                }
                break;
        }
        // Advances the cursor that UpdateButton_Title's loop tests; without it that loop would
        // never end.
        ButtonLe++;
    }

}
