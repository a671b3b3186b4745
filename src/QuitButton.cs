/*
 * On quit, it saves through SaveIT, calling Load first when the ES2 save tag exists, and quits the
 * application one second later via Invoke.
 */
using UnityEngine;
#pragma warning disable CS0618

public class QuitButton : MonoBehaviour
{
    public SaveSystemIT saveIT;


    public void OnStart()
    {

    }


    public void OnQuit()
    {
        //if exist the saved file
        if (ES2.Exists("IbSave.txt?tag=Happines1"))
        {
            saveIT.Load();
            saveIT.SaveIT();
            Invoke("Quit", 1f);
        }
        else
        {
            saveIT.SaveIT();
            Invoke("Quit", 1f);
        }
    }

    public void Quit()
    {
        Application.Quit();
    }

}
