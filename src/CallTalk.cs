/*
 * Passes a tap on a girl to the shared GirlTalkManager on Click, then pops up that girl's TalkBox.
 * Each of the three handlers acts only when the sibling ScrollAni reports ActivGirl. Each writes
 * GirlsNo into the manager before asking it to open the talk box, and ends by setting the
 * manager's esT to 3.8. The _Click variant also records this object as ActGirlClick and calls
 * TalkBoxCall_Click instead of TalkBoxCall. The other two bodies are identical.
 */
using UnityEngine;

public class CallTalk : MonoBehaviour {

	public GameObject Click;
	/// <summary>
	/// Number handed to the manager as its GirlsNo on each tap.
	/// </summary>
	public int GirlsNo;
	// Use this for initialization
	void Start () {
	}
	
    public void CallTalknGirl()
    {
        if (this.GetComponent<ScrollAni>().ActivGirl)
        {
            // Set before TalkBoxCall so the manager already holds this girl's number when that
            // call runs.
            Click.GetComponent<GirlTalkManager>().GirlsNo = GirlsNo;
            Click.GetComponent<GirlTalkManager>().TalkBoxCall();
            this.Click.GetComponent<GirlTalkManager>().GirlsTalkCaller_Mini();
            this.GetComponent<ScrollAni>().TalkGirl.gameObject.transform.Find("TalkBox").gameObject.SetActive(true);
            // Rewinding before PlayForward restarts the pop-in scale tween from its start, even if
            // it already played on an earlier tap.
            this.GetComponent<ScrollAni>().TalkGirl.gameObject.transform.Find("TalkBox").GetComponent<TweenScale>().ResetToBeginning();
            this.GetComponent<ScrollAni>().TalkGirl.gameObject.transform.Find("TalkBox").GetComponent<TweenScale>().PlayForward();
            Click.GetComponent<GirlTalkManager>().esT = 3.8f;
        }
    }

    public void CallTalknGirl_Mini()
    {
		if (this.GetComponent<ScrollAni>().ActivGirl)
		{
			Click.GetComponent<GirlTalkManager>().GirlsNo = GirlsNo;
	        Click.GetComponent<GirlTalkManager>().TalkBoxCall();
	        this.Click.GetComponent<GirlTalkManager>().GirlsTalkCaller_Mini();
	        this.GetComponent<ScrollAni>().TalkGirl.gameObject.transform.Find("TalkBox").gameObject.SetActive(true);
	        this.GetComponent<ScrollAni>().TalkGirl.gameObject.transform.Find("TalkBox").GetComponent<TweenScale>().ResetToBeginning();
	        this.GetComponent<ScrollAni>().TalkGirl.gameObject.transform.Find("TalkBox").GetComponent<TweenScale>().PlayForward();
	        Click.GetComponent<GirlTalkManager>().esT = 3.8f;
		}
	}

    public void CallTalknGirl_Mini_Click()
    {
        if (this.GetComponent<ScrollAni>().ActivGirl)
        {
            Click.GetComponent<GirlTalkManager>().ActGirlClick = this.gameObject;
            Click.GetComponent<GirlTalkManager>().GirlsNo = GirlsNo;
            Click.GetComponent<GirlTalkManager>().TalkBoxCall_Click();
            this.Click.GetComponent<GirlTalkManager>().GirlsTalkCaller_Mini();
            this.GetComponent<ScrollAni>().TalkGirl.gameObject.transform.Find("TalkBox").gameObject.SetActive(true);
            this.GetComponent<ScrollAni>().TalkGirl.gameObject.transform.Find("TalkBox").GetComponent<TweenScale>().ResetToBeginning();
            this.GetComponent<ScrollAni>().TalkGirl.gameObject.transform.Find("TalkBox").GetComponent<TweenScale>().PlayForward();
            Click.GetComponent<GirlTalkManager>().esT = 3.8f;
        }
    }
}
