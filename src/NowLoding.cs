/*
 * Loads the "infinity" scene in the background with activation held back, and runs a 0.2 second
 * timer that first shows the start screen and then lets the scene switch in. The load operation is
 * shared by the timer, the tap handler and the load coroutine, and only setting
 * allowSceneActivation to true ends the wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class NowLoding : MonoBehaviour
{
    AsyncOperation async;
    public UILabel Loding;
    public int sec = 0;
    public int sec_ = 0;
    int Lo = 0;
    public bool loadend = true;

    public GameObject StartLoding;
    public GameObject MainTema;

    private void Awake()
    {
    }

    void Start()
    {
        // StartCoroutine runs LoadScene_ up to its first yield at once, so async is assigned
        // before Nowlodig reads async.isDone.
        StartCoroutine(LoadScene_("infinity"));
        PlayerPrefs.SetString("NextScene", "infinity");
        StartCoroutine(Nowlodig());
    }

    private void Update()
    {
    }

    IEnumerator Nowlodig()
    {
        while (loadend == true)
        {
            if (Lo <= 5)
            {
                if (Lo == 5)
                {
                    Lo = 0;
                }
            }
            sec += 1;

            // sec grows by one per 0.2 second tick, so the start screen appears from the tenth
            // tick, about 1.8 seconds in.
            if (sec >= 10)
            {
                StartLo();
            }

            if (async.isDone == false && sec >= 10)
            {
                Lo = 6;
                if ((30 - sec_) / 5 > 0)
                {
                }

                sec_ += 1;
            }

            // sec_ counts from the tenth tick on, so it reaches 30 on tick 39, about 7.6 seconds
            // after start, and the scene is released even without a tap.
            if (sec_ >= 30)
            {
                async.allowSceneActivation = true;
            }

            yield return new WaitForSeconds(0.2f);
        }
    }

    public void StartLo()
    {
        StartLoding.SetActive(true);
        MainTema.SetActive(true);
    }

    public void AnyKey()
    {
        // While the load waits for activation, a tap once the start screen shows lets it finish.
        if (async.isDone == true)
        {
        }
        else
        {
            if (sec >= 10)
            {
                async.allowSceneActivation = true;
            }
        }
    }

    IEnumerator LoadScene_(string sceneName)
    {
        async = SceneManager.LoadSceneAsync(sceneName);
        async.allowSceneActivation = false;

        yield return async;
    }
}
