/*
 * Saves the game, plays the goodbye sound through UiaSound and quits two seconds later. Both
 * branches of the save-tag check do exactly the same steps.
 */
using UnityEngine;

public class QuitEscButton : MonoBehaviour
{
    public GameObject Click;
    public GameObject Goodbye;

    void Update()
    {

    }

    public void OnQuit()
    {
        //if exist the saved file
        if (ES2.Exists("IbSave.txt?tag=Happines1"))
        {
            Click.GetComponent<SaveSystemIT>().SaveIT();
            Goodbye.GetComponent<UiaSound>().UiSound();
            Invoke("Quit", 2f);
        }
        else
        {
            Click.GetComponent<SaveSystemIT>().SaveIT();
            Goodbye.GetComponent<UiaSound>().UiSound();
            Invoke("Quit", 2f);
        }
    }

    public void Quit()
    {
        Application.Quit();
    }

}
