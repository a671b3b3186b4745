/*
 * Handles buttons that add charges to two skills, paid from the zem.zem balance, and a reward that
 * adds a random amount to that balance. CallClickSkill and CallTimeSkill follow one pattern.
 * During a tutorial step, one charge is granted without spending and the step's counter is set to
 * 1. Otherwise one unit is spent if the balance is positive, and the skill count is capped at 50.
 * Each outcome shows a Localstring text on notReady, restarts its alpha and scale tweens, and
 * schedules NotreadyFalse three seconds later to hide it once it has faded. Free_Skill sets the
 * two cost labels to match the tutorial state.
 */
using UnityEngine;
public class ItemBuy : MonoBehaviour {
    public UILabel CostLable_Ppong;
    public GameObject Ppong_Arow;
    public GameObject Tuto;
    public UILabel CostLable_Time;
    public GameObject Time_Arow;
    /// <summary>
    /// Holds the zem.zem balance and the _AdView counter, and its Button_Lo component supplies
    /// every Localstring text used here, so this must be assigned before any method runs.
    /// </summary>
    public ZemControoller zem;
    public GameObject BuySound;
    public GameObject BuySound_false;
    public GameObject Button_;
    /// <summary>
    /// CallClickSkill reads a SkillButton component from this object and CallTimeSkill reads
    /// SkillButton_GPS, so the object must carry whichever one the method being called needs.
    /// GetComponent returns null when the component is missing, and the following member access
    /// then throws.
    /// </summary>
    public GameObject SkillButton;
    /// <summary>
    /// One message label is shared by every outcome, so a newer message overwrites the text of one
    /// still on screen and restarts its tweens.
    /// </summary>
    public GameObject notReady;
	/// <summary>
	/// Keeps the amount added by the last AdView so the same number is both added to the balance
	/// and printed in the message.
	/// </summary>
	private ulong RandomSun;

	/// <summary>
	/// First sets both cost labels to Localstring[240]. A label is switched to Localstring[148]
	/// only while its tutorial flag is set, its tutorial counter is still 0 and its arrow object is
	/// active.
	/// </summary>
	public void Free_Skill(){
        CostLable_Time.text =zem.GetComponent<Button_Lo>().Localstring[240];
        CostLable_Ppong.text = zem.GetComponent<Button_Lo>().Localstring[240];
        
        if (Tuto.GetComponent<TuTotialManager>().ppong_Bool)
        {
            // The unbraced if nests the arrow check inside the PPongInt check, so both must hold
            // together; the Time block below has the same structure.
            if(Tuto.GetComponent<TuTotialManager>().PPongInt==0)
            if (Ppong_Arow.activeSelf)
            {
                CostLable_Ppong.text = zem.GetComponent<Button_Lo>().Localstring[148];
            }
        }

        if (Tuto.GetComponent<TuTotialManager>().Time_bool)
        {
            if(Tuto.GetComponent<TuTotialManager>().TimeItem==0)
            if (Time_Arow.activeSelf)
            {
                CostLable_Time.text = zem.GetComponent<Button_Lo>().Localstring[148];
            }
        }
    }

    public void AdView()
    {
		// With integer arguments Random.Range excludes the upper bound, so the reward is 1, 2 or
		// 3.
		RandomSun = (ulong)UnityEngine.Random.Range(1,4);
		zem.zem+=RandomSun;
        Button_.GetComponentInChildren<TweenScale>().ResetToBeginning();
        Button_.GetComponentInChildren<TweenScale>().PlayForward();
        notReady.SetActive(true);
        // With RandomSun of 2 the label reads Localstring[222] followed by " (X2", then
        // Localstring[141], then ")".
        notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[222]+" (X"+RandomSun+zem.GetComponent<Button_Lo>().Localstring[141]+")";
        // Counts every call, and nothing here limits how often this can happen.
        zem._AdView++;
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        zem.Update_Zam();
        // Hides the message after three seconds, but only if its fade has finished by then (see
        // NotreadyFalse).
        Invoke("NotreadyFalse", 3f);
    }

    /// <summary>
    /// Adds one charge to the SkillButton component's skillInt. When ppong_Bool is set and PPongInt
    /// is 0, the charge is given without spending. Otherwise it costs one unit of zem.zem. After
    /// any branch the skill label and Update_Zam are refreshed.
    /// </summary>
    public void CallClickSkill() 
	{
        Button_.GetComponent<TweenScale>().ResetToBeginning();
        Button_.GetComponent<TweenScale>().PlayForward();

        // The tutorial check comes first, so while PPongInt is 0 the grant never touches the
        // balance, even if the balance is zero.
        if (Tuto.GetComponent<TuTotialManager>().ppong_Bool)
        {
            if (Tuto.GetComponent<TuTotialManager>().PPongInt == 0)
            {
                // The cap allows skillInt to reach 50 but not exceed it: at 49 a press raises it
                // to 50, and the next press takes the else branch with message 216.
                if (SkillButton.GetComponent<SkillButton>().skillInt < 50)
                {
                    SkillButton.GetComponent<SkillButton>().skillInt++;
                    Button_.GetComponent<TweenScale>().ResetToBeginning();
                    Button_.GetComponent<TweenScale>().PlayForward();
                    SkillButton.GetComponent<TweenScale>().ResetToBeginning();
                    SkillButton.GetComponent<TweenScale>().PlayForward();

                    notReady.SetActive(true);
                    notReady.GetComponent<UILabel>().text =zem.GetComponent<Button_Lo>().Localstring[220];

                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    // Turning the object off and back on re-enables it, so its sound starts again
                    // even when the object was already active from an earlier press.
                    BuySound.SetActive(false);
                    BuySound.SetActive(true);
                    // Setting the counter to 1 makes the grant happen once: later presses fail the
                    // PPongInt == 0 test and go to the paid branch.
                    Tuto.GetComponent<TuTotialManager>().PPongInt = 1;
                    // After the grant, the cost label goes back to the same text Free_Skill starts
                    // from.
                    CostLable_Ppong.text=zem.GetComponent<Button_Lo>().Localstring[240];
                    Invoke("NotreadyFalse", 3f);
                }
                else
                {
                    // Reaching the cap spends nothing and changes no count; it only shows message
                    // 216 with the failure sound.
                    notReady.SetActive(true);
                    BuySound_false.SetActive(false);
                    BuySound_false.SetActive(true);
                    notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[216];
                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    Invoke("NotreadyFalse", 3f);
                }
            }
            else if (zem.zem > 0)
            {
                if (SkillButton.GetComponent<SkillButton>().skillInt < 50)
                {
                    // The balance is reduced only after both the positive-balance check and the
                    // cap check pass, so it cannot be charged below zero or for a press that adds
                    // nothing.
                    zem.zem -= 1;
                    SkillButton.GetComponent<SkillButton>().skillInt += 1;
                    Button_.GetComponent<TweenScale>().ResetToBeginning();
                    Button_.GetComponent<TweenScale>().PlayForward();
                    SkillButton.GetComponent<TweenScale>().ResetToBeginning();
                    SkillButton.GetComponent<TweenScale>().PlayForward();

                    notReady.SetActive(true);
                    notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[219];

                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    BuySound.SetActive(false);
                    BuySound.SetActive(true);
                    Invoke("NotreadyFalse", 3f);
                }
                else
                {
                    notReady.SetActive(true);
                    BuySound_false.SetActive(false);
                    BuySound_false.SetActive(true);
                    notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[216];
                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    Invoke("NotreadyFalse", 3f);
                }
            }
            else
            {
                // A zero balance leaves both the balance and the count unchanged and shows message
                // 217.
                notReady.SetActive(true);
                BuySound_false.SetActive(false);
                BuySound_false.SetActive(true);
                notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[217];
                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();
                Invoke("NotreadyFalse", 3f);
            }
        }

        else if (zem.zem > 0)
        {
            // Outside the tutorial step, this is the same paid flow and the same messages as the
            // branch above.
            if (SkillButton.GetComponent<SkillButton>().skillInt < 50)
            {
                zem.zem -= 1;
                SkillButton.GetComponent<SkillButton>().skillInt += 1;
                Button_.GetComponent<TweenScale>().ResetToBeginning();
                Button_.GetComponent<TweenScale>().PlayForward();
                SkillButton.GetComponent<TweenScale>().ResetToBeginning();
                SkillButton.GetComponent<TweenScale>().PlayForward();

                notReady.SetActive(true);
                notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[219];

                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();
                BuySound.SetActive(false);
                BuySound.SetActive(true);
                Invoke("NotreadyFalse", 3f);
            }
            else
            {
                notReady.SetActive(true);
                BuySound_false.SetActive(false);
                BuySound_false.SetActive(true);
                notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[216];
                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();
                Invoke("NotreadyFalse", 3f);
            }
        }
        else
        {
            notReady.SetActive(true);
            BuySound_false.SetActive(false);
            BuySound_false.SetActive(true);
            notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[217];
            notReady.GetComponent<TweenAlpha>().ResetToBeginning();
            notReady.GetComponent<TweenAlpha>().PlayForward();
            notReady.GetComponent<TweenScale>().ResetToBeginning();
            notReady.GetComponent<TweenScale>().PlayForward();
            Invoke("NotreadyFalse", 3f);
        }
        // Writes the count followed by Localstring[17]; for example, 12 charges gives "12"
        // followed by that text. The count is read after the branches, so it reflects any change
        // made above.
        SkillButton.transform.Find("Label").GetComponentInChildren<UILabel>().text = SkillButton.GetComponent<SkillButton>().skillInt+zem.GetComponent<Button_Lo>().Localstring[17];
        // Runs on every path, including failures, so it always follows any change to zem.zem made
        // above.
        zem.Update_Zam();
    }

    /// <summary>
    /// Mirrors CallClickSkill for the SkillButton_GPS count. It is gated by Time_bool and TimeItem,
    /// and uses messages 218 for the tutorial grant and 215 for a paid charge. Unlike
    /// CallClickSkill, it calls Update_Zam before rewriting the skill label.
    /// </summary>
    public void CallTimeSkill()
    {
        Button_.GetComponent<TweenScale>().ResetToBeginning();
        Button_.GetComponent<TweenScale>().PlayForward();

        if (Tuto.GetComponent<TuTotialManager>().Time_bool)
        {
            if (Tuto.GetComponent<TuTotialManager>().TimeItem == 0)
            {
                // Uses the same cap of 50 as CallClickSkill, so a count of 50 makes every further
                // press fail with message 216.
                if (SkillButton.GetComponent<SkillButton_GPS>().skillInt < 50)
                {
                    // Here the cost label is reset before the count changes, which is the reverse
                    // of the order in CallClickSkill; the result is the same.
                    CostLable_Time.text = zem.GetComponent<Button_Lo>().Localstring[240];
                    SkillButton.GetComponent<SkillButton_GPS>().skillInt++;
                    Button_.GetComponent<TweenScale>().ResetToBeginning();
                    Button_.GetComponent<TweenScale>().PlayForward();
                    SkillButton.GetComponent<TweenScale>().ResetToBeginning();
                    SkillButton.GetComponent<TweenScale>().PlayForward();

                    notReady.SetActive(true);
                    notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[218];

                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    BuySound.SetActive(false);
                    BuySound.SetActive(true);
                    // Setting TimeItem to 1 limits the grant to one press; later presses go to the
                    // paid branch.
                    Tuto.GetComponent<TuTotialManager>().TimeItem = 1;
                    Invoke("NotreadyFalse", 3f);
                }
                else
                {
                    notReady.SetActive(true);
                    BuySound_false.SetActive(false);
                    BuySound_false.SetActive(true);
                    notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[216];
                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    Invoke("NotreadyFalse", 3f);
                }
            }
            else if (zem.zem > 0)
            {
                if (SkillButton.GetComponent<SkillButton_GPS>().skillInt < 50)
                {
                    // One unit is spent only when the balance is positive and the count is below
                    // 50.
                    zem.zem -= 1;
                    SkillButton.GetComponent<SkillButton_GPS>().skillInt += 1;
                    Button_.GetComponent<TweenScale>().ResetToBeginning();
                    Button_.GetComponent<TweenScale>().PlayForward();
                    SkillButton.GetComponent<TweenScale>().ResetToBeginning();
                    SkillButton.GetComponent<TweenScale>().PlayForward();

                    notReady.SetActive(true);
                    notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[215];

                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    BuySound.SetActive(false);
                    BuySound.SetActive(true);
                    Invoke("NotreadyFalse", 3f);
                }
                else
                {
                    notReady.SetActive(true);
                    BuySound_false.SetActive(false);
                    BuySound_false.SetActive(true);
                    notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[216];
                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    Invoke("NotreadyFalse", 3f);
                }
            }
            else
            {
                notReady.SetActive(true);
                BuySound_false.SetActive(false);
                BuySound_false.SetActive(true);
                notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[217];
                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();
                Invoke("NotreadyFalse", 3f);
            }
        }

            else if (zem.zem > 0)
        {
            // Without the Time tutorial flag, the paid flow runs directly, as in CallClickSkill.
            if (SkillButton.GetComponent<SkillButton_GPS>().skillInt < 50)
            {
                zem.zem -= 1;
                SkillButton.GetComponent<SkillButton_GPS>().skillInt += 1;
                Button_.GetComponent<TweenScale>().ResetToBeginning();
                Button_.GetComponent<TweenScale>().PlayForward();
                SkillButton.GetComponent<TweenScale>().ResetToBeginning();
                SkillButton.GetComponent<TweenScale>().PlayForward();

                notReady.SetActive(true);
                notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[215];

                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();
                BuySound.SetActive(false);
                BuySound.SetActive(true);
                Invoke("NotreadyFalse", 3f);
            }
            else
            {
                notReady.SetActive(true);
                BuySound_false.SetActive(false);
                BuySound_false.SetActive(true);
                notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[216];
                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();
                Invoke("NotreadyFalse", 3f);
            }
        }
        else
        {
            notReady.SetActive(true);
            BuySound_false.SetActive(false);
            BuySound_false.SetActive(true);
            notReady.GetComponent<UILabel>().text = zem.GetComponent<Button_Lo>().Localstring[217];
            notReady.GetComponent<TweenAlpha>().ResetToBeginning();
            notReady.GetComponent<TweenAlpha>().PlayForward();
            notReady.GetComponent<TweenScale>().ResetToBeginning();
            notReady.GetComponent<TweenScale>().PlayForward();
            Invoke("NotreadyFalse", 3f);
        }
        // Both calls run after every branch, so the balance and the skill label update even when
        // nothing changed.
        zem.Update_Zam();
        SkillButton.transform.Find("Label").GetComponentInChildren<UILabel>().text = SkillButton.GetComponent<SkillButton_GPS>().skillInt + zem.GetComponent<Button_Lo>().Localstring[17];


    }

    /// <summary>
    /// Called three seconds after a message is shown. It hides the label only when the alpha tween
    /// has faded it to 0.1 or less.
    /// </summary>
    void NotreadyFalse()
    {
        // When a newer press has restarted the fade and the alpha is still above 0.1, this earlier
        // call leaves the label visible, and the newer press's own scheduled call checks again
        // later.
        if (notReady.GetComponent<TweenAlpha>().value <= 0.1f)
        {
            notReady.SetActive(false);
        }
    }
}
