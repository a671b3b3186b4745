/*
 * Button handler for a land or unit entry: it closes open cards, popups and the mini talk window,
 * shows its target popup, fades in the option and gacha icons and plays a short press scale. The
 * collection path also picks which girl sprite to show, warns when that sprite is not fully opaque
 * and starts a greeting; the remaining methods set the entry's level label, hide its unknown mark
 * and forward level-ups to the parent UnitManager.
 */
using UnityEngine;

public class PopUpAble : MonoBehaviour
{
    public GameObject Fxs;

    UnitManager unitManager;

    //버튼들
    public GameObject tagetPopUp;
    GameObject popUpWindows;
    GameObject GirlTalk;
    public Click click;
    public ulong levelValue;
    public string girlname;
    public string girlLv;
    public bool SelfUnknown;

    public GameObject _this;

    public GameObject Masege;



    // Start is called before the first frame update
    void Start()
    {
        GirlTalk = null;
    }

    public void OnclickLand()
    {
        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");
        // When click.enable is false nothing opens, but Push below still plays the press motion.
        if (click.enable)
        {
            // popUpWindows is reused: first for the Card-tagged object, then for the PopUp-tagged
            // one.
            popUpWindows = GameObject.FindWithTag("Card");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
            popUpWindows = GameObject.FindWithTag("PopUp");
            if (GirlTalk != null)
            {
                GirlTalk.SetActive(false);
            }


            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
                tagetPopUp.SetActive(true);
                click.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
                click.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();
                click.Gacha_.GetComponent<TweenAlpha>().PlayForward();
            }
            else
            {
                if (GirlTalk != null)
                {
                    GirlTalk.SetActive(false);
                }
                tagetPopUp.SetActive(true);
                click.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
                click.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();
                click.Gacha_.GetComponent<TweenAlpha>().PlayForward();
            }
        }

        Push();

    }

    public void OnClickCollection()
    {
        GirlTalk = GameObject.FindWithTag("MiniGirlTalk");
        if (click.enable)
        {
            popUpWindows = GameObject.FindWithTag("Card");
            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
            popUpWindows = GameObject.FindWithTag("PopUp");
            if (GirlTalk != null)
            {
                GirlTalk.SetActive(false);
            }


            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
                tagetPopUp.SetActive(true);
                click.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
                click.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();
                click.Gacha_.GetComponent<TweenAlpha>().PlayForward();
            }
            else
            {
                if (GirlTalk != null)
                {
                    GirlTalk.SetActive(false);
                }
                tagetPopUp.SetActive(true);
                click.OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
                click.OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();
                click.Gacha_.GetComponent<TweenAlpha>().PlayForward();
            }

            // MyGirlInt 2 shows girlAlpha_2; any other value shows girlAlpha.
            if (tagetPopUp.GetComponentInParent<UnitManager>().MyGirlInt == 2)
            {
                tagetPopUp.GetComponentInParent<UnitManager>().girlAlpha.SetActive(false);
                tagetPopUp.GetComponentInParent<UnitManager>().girlAlpha_2.SetActive(true);
            }
            else
            {
                tagetPopUp.GetComponentInParent<UnitManager>().girlAlpha_2.SetActive(false);
                tagetPopUp.GetComponentInParent<UnitManager>().girlAlpha.SetActive(true);
            }




            // The check always reads girlAlpha, even when girlAlpha_2 was just chosen; any alpha
            // other than exactly 1 shows the message from string 65.
            if (tagetPopUp.GetComponentInParent<UnitManager>().girlAlpha.GetComponent<UISprite>().alpha != 1)
            {
                Masege.SetActive(true);

                Masege.GetComponent<TweenAlpha>().ResetToBeginning();
                Masege.GetComponent<TweenAlpha>().PlayForward();
                Masege.GetComponent<TweenScale>().ResetToBeginning();
                Masege.GetComponent<TweenScale>().PlayForward();
                Masege.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[65];
                // Invoke calls by method name, so renaming NotreadyFalse stops the delayed hide
                // without any compile error.
                Invoke("NotreadyFalse", 3);
            }



            tagetPopUp.GetComponentInParent<UnitManager>().GirlTalk.GetComponent<TalkWindowBig>().HelloTalk();
        }
        Push();
    }

    public void UnitLevel()
    {
        // With girlLv "7" the label reads string 165, two spaces, then 7.
        _this.transform.Find("Label").gameObject.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[165] + "  " + girlLv;
        LVnUnknown();
    }

    // 유닛 강화
    public void UnitInfo()
    {
        // The UnitManager is looked up from the target popup's parents on each call.
        unitManager = tagetPopUp.GetComponentInParent<UnitManager>();
        unitManager.LavelUp();
    }

    public void LVnUnknown()
    {
        // The Unknown child is only hidden here, never shown again.
        if (SelfUnknown)
        {
            _this.transform.Find("Unknown").gameObject.SetActive(false);
        }
    }

    public void Push()
    {
        //눌렀을 때 나타나는 모션
        //style속성
        //Once : 정방향 플레이 후 스타일 즉시 끝남
        //Loop : 정방향, 반대 방향 플레이를 증상값 항목까지 반복
        //PingPong : 정방향, 반대방향 플레이를 foreverPlay, 또는 증상값이 줍나는 항목까지 계속
        //duration :애니메션 지속 시간, 초 단위
        //from : 시작 값
        //To : 종료 값

        _this.GetComponent<TweenScale>().style = UITweener.Style.Once;
        // Resetting first lets a repeated tap replay the 0.2 second scale from its start value.
        _this.GetComponent<TweenScale>().ResetToBeginning();
        _this.GetComponent<TweenScale>().duration = 0.2f;
        _this.GetComponent<TweenScale>().PlayForward();
    }


    private void NotreadyFalse()
    {
        // After three seconds the message is hidden only if its fade value has dropped to 0.1 or
        // below; otherwise it stays active.
        if (0.1f >= Masege.GetComponent<TweenAlpha>().value)
        {
            Masege.SetActive(false);
        }
    }
}
