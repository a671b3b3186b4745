/*
 * Drives Unity Ads for two rewarded flows and shows a pop-up when an ad cannot run.
 * ShowRewardedVideo is gated by ADsFloat: it drops the value to 1 before showing, and
 * HandleShowResult adds 11 on every outcome, so a request made while a result is still pending
 * gets the wait message. A finished ad adds a random amount to ZemControoller.zem.
 * ShowRewardedVideo_YouDie calls into Happiness, Control_System and Click instead. The three
 * message methods share the notReady object and check it again after three seconds.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using System;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;


public class ReAds_ : MonoBehaviour {
    public GameObject CantDoit;
    public GameObject notReady;
    public GameObject thanksSpond;
    ulong AddZam;
    /// <summary>
    /// Request gate: 10 or more lets ShowRewardedVideo proceed. Start sets it to 10, and this class
    /// only lowers it to 1 or adds 11 to it.
    /// </summary>
    public float ADsFloat;

    string ID = "YOUR_ADS_GAME_ID";

    // Use this for initialization
    void Start () {
        ADsFloat = 10;
        UnityEngine.Advertisements.Advertisement.Initialize (ID);
    }
	public void LoadAds(){
		// If the video placement is not ready, nothing happens and no message is shown.
		if (UnityEngine.Advertisements.Advertisement.IsReady ("video")) {
			UnityEngine.Advertisements.Advertisement.Show ("video");
		}
	}
	public void ShowRewardedVideo(){
        if (ADsFloat >= 10)
        {
            // Lowered before the ad starts so repeated taps reach Whit_SomeTome until a result
            // arrives. Example: 10 becomes 1 on show, then 1 + 11 = 12 in HandleShowResult, which
            // passes the gate again.
            ADsFloat = 1f;
            ShowOptions options = new ShowOptions();
            options.resultCallback = HandleShowResult;
            if (UnityEngine.Advertisements.Advertisement.IsReady("rewardedVideo"))
            {
                UnityEngine.Advertisements.Advertisement.Show("rewardedVideo", options);
            }
            else
            {
                ADsFloat += 11;
                DoInterNet();
            }
        }
        else
        {
            // In this class, a value under 10 means an earlier request has not yet reported a
            // result.
            Whit_SomeTome();
        }
	}


    void HandleShowResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            Debug.Log("Video completed - Offer a reward to the player");
            // Every outcome adds 11, which reopens the gate for the next request.
            ADsFloat += 11;
            // Random.Range with ints excludes the upper bound, so roll is 3, 4 or 5 and never 1.
            // Every finished video takes the else branch.
            int roll = UnityEngine.Random.Range(3, 6);
            if (roll == 1)
            {
                AddZam = (ulong)UnityEngine.Random.Range(1, 11);
                thanksSpond.SetActive(false);
                thanksSpond.SetActive(true);
                GetComponent<ZemControoller>().zem = GetComponent<ZemControoller>().zem + AddZam;
                GetComponent<ZemControoller>().Update_Zam();
                GetComponent<ZemControoller>().CallSeccess_Call();
            }
            else
            {
                // The grant is 1 to 5; thanksSpond is switched off and then on, so it is
                // re-enabled even if it is already active.
                AddZam = (ulong)UnityEngine.Random.Range(1, 6);
                thanksSpond.SetActive(false);
                thanksSpond.SetActive(true);
                GetComponent<ZemControoller>().zem = GetComponent<ZemControoller>().zem + AddZam;
                GetComponent<ZemControoller>().Update_Zam();
                GetComponent<ZemControoller>().CallSeccess_Call();
            }
        }
        else if (result == ShowResult.Skipped)
        {
            ADsFloat += 11;
            DoInterNet();
        }
        else if (result == ShowResult.Failed)
        {
            ADsFloat += 11;
            DoInterNet();
        }
    }
	private void resultCallBack(ShowResult result)
	{
		int roll = UnityEngine.Random.Range (3, 6);
		if(roll==1){
			AddZam = (ulong)UnityEngine.Random.Range (1,11);
			thanksSpond.SetActive (false);
			thanksSpond.SetActive (true);
			GetComponent<ZemControoller> ().zem = GetComponent<ZemControoller> ().zem + AddZam;
            GetComponent<ZemControoller> ().Update_Zam ();
			GetComponent<ZemControoller> ().CallSeccess_Call ();
		}else{
			AddZam = (ulong)UnityEngine.Random.Range (1,6);
			thanksSpond.SetActive (false);
			thanksSpond.SetActive (true);
			GetComponent<ZemControoller> ().zem = GetComponent<ZemControoller> ().zem + AddZam;
			GetComponent<ZemControoller> ().Update_Zam ();
			GetComponent<ZemControoller> ().CallSeccess_Call ();
		}	
	}
	public void ShowRewardedVideo_YouDie(){

		// Unlike ShowRewardedVideo, this path checks neither ADsFloat nor IsReady and leaves the
		// gate unchanged.
		ShowOptions options = new ShowOptions();
		options.resultCallback = HandleShowResult_YouDie;
		UnityEngine.Advertisements.Advertisement.Show ("rewardedVideo", options);
    }
	void HandleShowResult_YouDie(ShowResult result)
	{
		if (result == ShowResult.Finished) {
			Debug.Log ("Video completed - Offer a reward to the player");
            // Only a finished video runs these three calls; skipped or failed results show message
            // 247 instead.
            GetComponent<Happiness>().You_Die_Live();
            GetComponent<Control_System>().Die_Win.SetActive(false);
            GetComponent<Click>().SayHello();
        }else if (result == ShowResult.Skipped)
        {
            DoInterNet();
		}else if (result == ShowResult.Failed)
        {
            DoInterNet();
        }
	}

    public void Whit_SomeTome()
    {
        // Uses Localstring entry 253; DoInterNet uses 247 and DoInterNet_For_Leader uses 248, and
        // the three methods are otherwise identical.
        notReady.GetComponent<UILabel>().text = this.GetComponent<Button_Lo>().Localstring[253];
        notReady.SetActive(true);
        // Both tweens are reset before playing, so a repeat call restarts the animation from its
        // start.
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        // Invoked by name after 3 seconds; each call schedules its own check, so rapid calls queue
        // several.
        Invoke("NotreadyFalse", 3f);
    }

    public void DoInterNet()
    {
        notReady.GetComponent<UILabel>().text = this.GetComponent<Button_Lo>().Localstring[247];
        notReady.SetActive(true);
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }

    public void DoInterNet_For_Leader()
    {
        notReady.GetComponent<UILabel>().text = this.GetComponent<Button_Lo>().Localstring[248];
        notReady.SetActive(true);
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);
    }

    void NotreadyFalse()
    {
        // Hides the pop-up only once the alpha tween is at 0.1 or below; if it is brighter, it
        // stays visible and nothing here schedules another check.
        if (0.1f >= notReady.GetComponent<TweenAlpha>().value)
        {
            notReady.SetActive(false);
        }
    }
}
