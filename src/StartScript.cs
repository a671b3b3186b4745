/*
 * Loads scene "ss" in the background with activation held back, stores its name under the
 * PlayerPrefs key NextScene, and switches to it when AnyKey is called or after a timed wait in
 * Nowlodig.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StartScript : MonoBehaviour {

    public GameObject MainTema;

    private AsyncOperation async;

    public int sec = 0;
    public int sec_ = 0;

    private int Lo = 0;

    public bool loadend = true;

    void Awake()
    {
        Screen.SetResolution(720, 1280, true);
    }

    public void Start_()
    {
        // StartCoroutine runs LoadScene_ up to its first yield at once, so async is assigned
        // before Nowlodig or AnyKey read it.
        StartCoroutine(LoadScene_("ss"));
        PlayerPrefs.SetString("NextScene", "ss");
        StartCoroutine(Nowlodig());
    }

    // Update is called once per frame
    void Update () {
    }

    private IEnumerator Nowlodig()
    {
        sec = 0;
        while (loadend)
        {
            sec = sec + 1;
            // Ticks start at once and repeat every 0.5 s, so sec reaches 10 after about 4.5 s and
            // sec_ reaches 2 one tick later, allowing activation about 5 s after Start_.
            if (! async.isDone && sec>=10)
            {
                sec_ = sec_+1;
                if (sec_ >= 2)
                {
                    async.allowSceneActivation = true;
                }
            }
            yield return new WaitForSeconds(0.5f);
        }        
    }

    public void AnyKey()
    {
        if (!async.isDone)
        {
            async.allowSceneActivation = true;
        }
    }


    private IEnumerator LoadScene_(string sceneName)
    {
        // シーンの読込を開始
        async = SceneManager.LoadSceneAsync(sceneName);

        // シーンの読込が完了しても、勝手にシーンを移行しないように設定
        async.allowSceneActivation = false;
        yield return async;
    }
}
