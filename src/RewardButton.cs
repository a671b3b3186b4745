/*
 * Grants a level-up reward for one AccManager row when tapped, or shows a not-ready message.
 * UpdateReward pays only while AbleReward is set, plays the effect tweens and raises the row's
 * level. RewardComp then shows a thank-you message one second later. Both messages use the
 * NotReady label, which NotreadyFalse hides three seconds after each showing.
 */
using UnityEngine;

public  class RewardButton : MonoBehaviour
{
    public GameObject CantDoit;
    public GameObject thanksSpond;

    public GameObject Reward;
    public GameObject click;

    public GameObject AccEff;
    /// <summary>
    /// Index of this button's row in AccManager.Lv. It is also handed to AccManager through
    /// RewardZamint.
    /// </summary>
    public int RewardList;

    public bool AbleReward;

    public GameObject NotReady;
    public GameObject Info_;
    public GameObject disAble_;

    private void Saart()
    {
        AbleReward = false;
    }

    public void UpdateReward()
    {
        if (AbleReward == true)
        {
            // Rewards are granted only while this row's level is 9 or lower. Above that, a tap
            // with AbleReward set does nothing.
            if (Reward.GetComponent<AccManager>().Lv[RewardList] <= 9)
            {
                AccEff.SetActive(true);
                // ThisParent and gridItems are both set before Upgread_Void is called, pointing
                // the effect at AccEff.
                Reward.GetComponent<AccManager>().Click.GetComponent<buildEffect>().ThisParent = Reward.GetComponent<AccManager>().Click;
                Reward.GetComponent<AccManager>().Click.GetComponent<buildEffect>().gridItems = AccEff;
                Reward.GetComponent<AccManager>().Click.GetComponent<buildEffect>().Upgread_Void();
                AccEff.GetComponent<TweenRotation>().ResetToBeginning();
                AccEff.GetComponent<TweenRotation>().PlayForward();
                AccEff.GetComponent<TweenAlpha>().ResetToBeginning();
                AccEff.GetComponent<TweenAlpha>().PlayForward();
                AccEff.GetComponent<TweenScale>().ResetToBeginning();
                AccEff.GetComponent<TweenScale>().PlayForward();
                Reward.GetComponent<AccManager>().RewardZamint = RewardList;
                Reward.GetComponent<AccManager>().RewardZam();
                // The level rises by one after payment. For example, Lv 9 becomes 10, after which
                // the level check above blocks any further reward for this row.
                Reward.GetComponent<AccManager>().Lv[RewardList] = Reward.GetComponent<AccManager>().Lv[RewardList] + 1;
                Reward.GetComponent<AccManager>().CalClicked();
                Invoke("RewardComp", 1f);
                // Clearing the flag sends any further tap to the not-ready branch until AbleReward
                // is set again.
                AbleReward = false;
            }
        }
        else
        {
            // Turning CantDoit off and then on re-enables it even when it was already active, so
            // its enable-time behaviour runs again.
            CantDoit.SetActive(false);
            CantDoit.SetActive(true);
            NotReady.SetActive(true);
            NotReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[61];
            NotReady.GetComponent<TweenAlpha>().ResetToBeginning();
            NotReady.GetComponent<TweenAlpha>().PlayForward();
            NotReady.GetComponent<TweenScale>().ResetToBeginning();
            NotReady.GetComponent<TweenScale>().PlayForward();
            Invoke("NotreadyFalse", 3f);
        }
    }

    void NotreadyFalse()
    {
        // The label is hidden only if its fade has reached 0.1 or lower. If a newer message
        // restarted the tween within the three seconds, the label stays.
        if (0.1f >= NotReady.GetComponent<TweenAlpha>().value)
        {
            NotReady.SetActive(false);
        }
    }

    void RewardComp()
    {
        thanksSpond.SetActive(false);
        thanksSpond.SetActive(true);
        NotReady.SetActive(true);
        NotReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[142];
        NotReady.GetComponent<TweenAlpha>().ResetToBeginning();
        NotReady.GetComponent<TweenAlpha>().PlayForward();
        NotReady.GetComponent<TweenScale>().ResetToBeginning();
        NotReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3f);

        // AccEff is hidden one second after the tap, but only if its fade is down to 0.1 or lower.
        if (AccEff.GetComponent<TweenAlpha>().value <= 0.1f)
        {
            AccEff.SetActive(false);
        }
    }
}
