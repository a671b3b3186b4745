/*
 * Fills a loading bar over loadingTime seconds, shows the fill as a whole percentage, and loads
 * the scene named zico once the bar is full.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadingScript : MonoBehaviour {
    public float loadingTime;
    public Image loadingBar;
    public Text percent;

    void Start() {  //초기화 해주기   
        loadingBar.fillAmount = 0.0f;
    }

    void Update() { //로딩바 채우기
        if (loadingBar.fillAmount <= 1.0f) {
            // Each frame adds deltaTime/loadingTime; with loadingTime 2 at 0.02 s per frame that
            // is 0.01.
            loadingBar.fillAmount += 1.0f / loadingTime * Time.deltaTime;  //로딩바를 loadingTime에 셋팅된 시간 만큼 가득 채우기

        }

        percent.text = (loadingBar.fillAmount * 100f).ToString("f0");

        if (loadingBar.fillAmount >= 1.0f) {
            SceneManager.LoadScene("zico");
        }
    }
}
