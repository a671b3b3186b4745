/*
 * Shows a speech bubble for the Girl object. It hides one other active object tagged Talk, pops
 * the girl's scale tween and fades in her TalkBox. It then gives GirlTalkManager on click the
 * TalkString label, along with the level and number read from the UnitManager two parents above
 * the girl, and asks it for a line. Girl needs a TalkBox child that holds TalkString.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

public class TalkWindowBig : MonoBehaviour {

	public GameObject click;
	public GameObject Girl;
	/// <summary>
	/// Found again on every call, so it only holds the bubble hidden most recently.
	/// </summary>
	private GameObject talk;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Also points buildEffect.ThisParent at this girl and calls MyGirlGo_Void; ClickTalk_For_Sel
	/// sets ThisParent but skips that call.
	/// </summary>
	public void ClickTalk(){
        click.GetComponent<buildEffect>().ThisParent = Girl;
        click.GetComponent<buildEffect>().MyGirlGo_Void();

        Girl.GetComponentInChildren<TweenScale>().ResetToBeginning ();
		Girl.GetComponentInChildren<TweenScale>().PlayForward();
		CallBigTalk ();
	}
    public void ClickTalk_For_Sel()
    {
        click.GetComponent<buildEffect>().ThisParent = Girl;
        Girl.GetComponentInChildren<TweenScale>().ResetToBeginning();
        Girl.GetComponentInChildren<TweenScale>().PlayForward();
        CallBigTalk();
    }
    public void CallBigTalk() {
		// FindWithTag returns only an active object, so this hides at most one bubble that is
		// already showing.
		talk = GameObject.FindWithTag ("Talk");
		if (talk != null) {
			talk.SetActive (false);
		}
		Girl.transform.Find ("TalkBox").gameObject.SetActive (true);
		// Rewinding the alpha tween and forcing alpha to 1 makes a bubble left faded by an earlier
		// run appear at full opacity at once.
		Girl.transform.Find ("TalkBox").gameObject.GetComponent<TweenAlpha> ().ResetToBeginning ();
		Girl.transform.Find ("TalkBox").gameObject.GetComponent<UISprite> ().alpha = 1.0f;
		Girl.transform.Find ("TalkBox").gameObject.GetComponent<TweenScale> ().PlayForward ();
		// These three fields are set before GirlsTalkCaller, so the manager writes into this
		// girl's label using her level and number.
		click.GetComponent<GirlTalkManager> ().girlChat = Girl.transform.Find ("TalkBox").gameObject.transform.Find ("TalkString").gameObject.GetComponent<UILabel> ();
		click.GetComponent<GirlTalkManager> ().girlLvMax = Girl.transform.parent.parent.GetComponent<UnitManager> ().GirlLvMe;
		click.GetComponent<GirlTalkManager> ().GirlsNo = Girl.transform.parent.parent.GetComponent<UnitManager> ().GirlNo;
		click.GetComponent<GirlTalkManager> ().GirlsTalkCaller ();
		Girl.transform.Find ("TalkBox").gameObject.GetComponent<TweenAlpha> ().PlayForward ();
	}

    /// <summary>
    /// Runs the same steps as CallBigTalk.
    /// </summary>
    public void HelloTalk() {
        talk = GameObject.FindWithTag("Talk");
        if (talk != null)
        {
            talk.SetActive(false);
        }
        Girl.transform.Find("TalkBox").gameObject.SetActive(true);
        Girl.transform.Find("TalkBox").gameObject.GetComponent<TweenAlpha>().ResetToBeginning();
        Girl.transform.Find("TalkBox").gameObject.GetComponent<UISprite>().alpha = 1.0f;
        Girl.transform.Find("TalkBox").gameObject.GetComponent<TweenScale>().PlayForward();
        click.GetComponent<GirlTalkManager>().girlChat = Girl.transform.Find("TalkBox").gameObject.transform.Find("TalkString").gameObject.GetComponent<UILabel>();
        click.GetComponent<GirlTalkManager>().girlLvMax = Girl.transform.parent.parent.GetComponent<UnitManager>().GirlLvMe;
        click.GetComponent<GirlTalkManager>().GirlsNo = Girl.transform.parent.parent.GetComponent<UnitManager>().GirlNo;
        click.GetComponent<GirlTalkManager>().GirlsTalkCaller();
        Girl.transform.Find("TalkBox").gameObject.GetComponent<TweenAlpha>().PlayForward();
    }

}
