/*
 * Runs the government checks from a coroutine started in Start. About once per second,
 * System_monarchy turns the Happiness component's happiness and defense into Final_Happness and
 * Final_defense by building level. While GoldPerSec.Gavment is true, these values and a negative
 * Click.Gold drive three counters: Low_Happiness, loss and Low_Defens. Each counter rises by one
 * per tick while its condition holds and falls by one otherwise, raising staggered warnings
 * through Warning_True. Past its limit, a counter mutes sound, closes popups and opens Die_Win.
 * Die_Win_False clears the counters and lifts gold and happiness back up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Control_System : MonoBehaviour {
    
    public GameObject GirlTalk;
    
    // Use this for initialization
    void Start ()
    {
        // Systems_call loops without end and reads Happiness, Click and GoldPerSec from this same
        // GameObject, so all three must be attached.
        StartCoroutine(Systems_call());
        // happines takes a snapshot of happiness at start and is refreshed on each tick in
        // Systems_call.
        happines = GetComponent<Happiness>().happiness;

    }
    public ShopManager ShopMana;
    /// <summary>
    /// The ifs are not exclusive, so each later match overwrites the earlier one and the last
    /// threshold passed wins. Example: BuildingLv 250 passes 0, 100 and 200, ending with happiness
    /// × 1.10, defense × 0.75 and Multy_float 1.20. The cast to long drops the fraction. At level 0
    /// or below no branch runs and the previous values stay.
    /// </summary>
    public void System_monarchy()
    {
        if (GetComponent<Click>().BuildingLv > 0)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 1.2);
            Final_defense = (long)(GetComponent<Happiness>().defense * 0.65);
            Multy_float = 1.3f;
        }
        if (GetComponent<Click>().BuildingLv > 100)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 1.15);
            Final_defense = (long)(GetComponent<Happiness>().defense * 0.70);
            Multy_float = 1.25f;
        }
        if (GetComponent<Click>().BuildingLv > 200)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 1.10);
            Final_defense = (long)(GetComponent<Happiness>().defense * 0.75);
            Multy_float = 1.20f;
        }
        if (GetComponent<Click>().BuildingLv > 300)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 1.05);
            Final_defense = (long)(GetComponent<Happiness>().defense * 0.8);
            Multy_float = 1.15f;
        }
        if (GetComponent<Click>().BuildingLv > 400)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 1.00);
            Final_defense = (long)(GetComponent<Happiness>().defense * 0.85);
            Multy_float = 1.10f;
        }
        if (GetComponent<Click>().BuildingLv > 500)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 0.95);
            Final_defense = (long)(GetComponent<Happiness>().defense * 0.9);
            Multy_float = 1.05f;
        }
        if (GetComponent<Click>().BuildingLv > 600)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 0.90);
            Final_defense = (long)(GetComponent<Happiness>().defense * 0.95);
            Multy_float = 1.00f;
        }
        if (GetComponent<Click>().BuildingLv > 700)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 0.85);
            // At this tier defense passes through unscaled.
            Final_defense = GetComponent<Happiness>().defense;
            Multy_float = 0.95f;
        }
        if (GetComponent<Click>().BuildingLv > 800)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 0.80);
            Final_defense = (long)(GetComponent<Happiness>().defense * 1.05);
            Multy_float = 0.90f;
        }
        if (GetComponent<Click>().BuildingLv > 900)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 0.75);
            Final_defense = (long)(GetComponent<Happiness>().defense * 1.10);
            Multy_float = 0.85f;
        }
        if (GetComponent<Click>().BuildingLv > 1000)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 0.70);
            Final_defense = (long)(GetComponent<Happiness>().defense * 1.15);
            Multy_float = 0.8f;
        }
        if (GetComponent<Click>().BuildingLv > 1100)
        {
            Final_Happness = (long)(GetComponent<Happiness>().happiness * 0.65);
            Final_defense = (long)(GetComponent<Happiness>().defense * 1.20);
            Multy_float = 0.75f;
        }
        // The multiplier goes to Happiness through Garvment_Buster, while Final_Happness and
        // Final_defense stay here for Systems_call to test.
        this.GetComponent<Happiness>().Garvment_Buster =
        Multy_float;
    }

    /// <summary>
    /// Sets only the multiplier, with the same last-match-wins cascade as System_monarchy but
    /// rising from 0.7 to 1.40 with level; Final_Happness and Final_defense keep their values.
    /// </summary>
    public void System_democracy()
    {
        if (GetComponent<Click>().BuildingLv > 0)
        {
            Multy_float = 0.7f;
        }
        if (GetComponent<Click>().BuildingLv > 100)
        {
            Multy_float = 0.75f;
        }
        if (GetComponent<Click>().BuildingLv > 200)
        {
            Multy_float = 0.80f;
        }
        if (GetComponent<Click>().BuildingLv > 300)
        {
            Multy_float =
            0.85f;
        }
        if (GetComponent<Click>().BuildingLv > 400)
        {
            Multy_float = 0.9f;
        }
        if (GetComponent<Click>().BuildingLv > 500)
        {
            Multy_float = 0.95f;
        }
        if (GetComponent<Click>().BuildingLv > 600)
        {
            Multy_float = 1.00f;
        }
        if (GetComponent<Click>().BuildingLv > 700)
        {
            Multy_float = 1.10f;
        }
        if (GetComponent<Click>().BuildingLv > 800)
        {
            Multy_float = 1.20f;
        }
        if (GetComponent<Click>().BuildingLv > 900)
        {
            Multy_float = 1.30f;
        }
        if (GetComponent<Click>().BuildingLv > 1000)
        {
            Multy_float = 1.40f;
        }
        this.GetComponent<Happiness>().Garvment_Buster =
        Multy_float;
    }
    /// <summary>
    /// All three timers add frame time. call_Time gates the whole check at just over one second.
    /// call_Time_2 and call_Time_3 are only tested and reset inside that gate while Gavment is
    /// true, so the gold and defense checks fire on the same tick as the happiness check.
    /// </summary>
    IEnumerator Systems_call()
    {
        loss = 0;
    
        float call_Time = 0;
        float call_Time_2 = 0;
        float call_Time_3 = 0;
      
        while (true)
        {
            call_Time_3 += Time.deltaTime;
            call_Time_2 += Time.deltaTime;
            call_Time += Time.deltaTime;


            if (call_Time > 1)
            {
                call_Time = 0;
                happines = this.GetComponent<Happiness>().happiness;
                // System_monarchy runs on every tick whatever Gavment is, so Garvment_Buster keeps
                // following the building level.
                System_monarchy();
                if (this.GetComponent<GoldPerSec>().Gavment == true)
                {
                    // Warning cadence, traced from the reset state (counters 7, 15, 15):
                    // Warning_call_Time_4 reaches 20 on the fifth low tick, giving the first
                    // warning, then one every 20 ticks. Once Warning_call_Time_1 passes 60,
                    // counter 3 is already at or above 10, so it fires at once and then every 10
                    // ticks. Past 120, counter 2 fires at once and then every 7. Several counters
                    // can fire on one tick, each calling Warning_True.
                    if (Final_Happness< 50)
                    {
                        End_Happiness_1 += 1;
                        Low_Happiness += 1;
                  
                        // Death needs more than 120 low ticks and no object tagged GachaCollider.
                        // The counter is not clamped here, so this repeats on every later low
                        // tick.
                        if (Low_Happiness > 120)
                        {
                            GirlTalk = GameObject.FindWithTag("GachaCollider");
                            
                            if (GirlTalk == null)
                            {

                                OffSound_ForYouDie();
                                ShopMana.Die_Call();
                                PopUp_false();
                                Die_Win.SetActive(true);
                            }
                        }
                        Warning_call_Time_1 += 1;
                        if (Warning_call_Time_1>0)
                        {
                            if (Warning_call_Time_1>60)
                            {
                                if (Warning_call_Time_1 > 120)
                                {
                                    Warning_call_Time_2 += 1;
                                    if (Warning_call_Time_2 >= 7)
                                    {
                                        Warning_True();
                                        Warning_call_Time_2 = 0;
                                    }
                                }
                                Warning_call_Time_3 += 1;
                                if (Warning_call_Time_3 >= 10)
                                {
                                    Warning_True();
                                    Warning_call_Time_3 = 0;
                                }
                            }
                            Warning_call_Time_4 += 1;
                            if (Warning_call_Time_4 >= 20)
                            {
                                Warning_True();
                                Warning_call_Time_4 = 0;
                            }
                        }
                    }
                    else if (Low_Happiness > 120)
                    {
                        // Happiness has recovered but the counter is still above 120: it is pinned
                        // to 120, Final_Happness is zeroed until System_monarchy recomputes it
                        // next tick, and the death check runs again.
                        Warning_call_Time_1 = 120;
                        Final_Happness = 0;
                        Low_Happiness = 120;
                        GirlTalk = GameObject.FindWithTag("GachaCollider");
                        if (GirlTalk == null)
                        {

                            OffSound_ForYouDie();
                            ShopMana.Die_Call();
                            PopUp_false();
                            Die_Win.SetActive(true);
                        }
                    }
                    else if (Low_Happiness > 0)
                    {
                      
                        // Each good tick removes one low tick, so a counter at 120 needs 120 good
                        // ticks to clear.
                        Warning_call_Time_1 -= 1;
                        Low_Happiness -= 1;
                    }
                    else
                    {
                        // Fully recovered: the cadence counters return to their start values, so
                        // the next low spell warns on the same early schedule.
                        Warning_call_Time_2 = 7;
                        Warning_call_Time_3 = 15;
                        Warning_call_Time_4 = 15;
                        Warning_call_Time_1 = 0;

                        Low_Happiness = 0;
                    }
                    if (call_Time_2 > 1)
                    {
                        call_Time_2 = 0;
                        // Loss uses lower thresholds than happiness: the extra cadences start past
                        // 50 and 80 low-gold ticks, and death comes at 100. After that, loss is
                        // held at 100, so recovery takes at most 100 ticks without negative gold.
                        if (this.GetComponent<Click>().Gold<0)
                        {
                            End_Loss_1 += 1;
                            loss += 1;
                            Warning_call_Time_1_Loss += 1;
                            if (Warning_call_Time_1_Loss > 0)
                            {
                                if (Warning_call_Time_1_Loss > 50)
                                {
                                    if (Warning_call_Time_1_Loss > 80)
                                    {
                                        Warning_call_Time_2_Loss += 1;
                                        if (Warning_call_Time_2_Loss >= 7)
                                        {
                                            Warning_True();
                                            Warning_call_Time_2_Loss = 0;
                                        }
                                    }
                                    Warning_call_Time_3_Loss += 1;
                                    if (Warning_call_Time_3_Loss >= 10)
                                    {
                                        Warning_True();
                                        Warning_call_Time_3_Loss = 0;

                                    }
                                }
                                Warning_call_Time_4_Loss += 1;
                                if (Warning_call_Time_4_Loss >= 20)
                                {
                                    Warning_True();

                                    Warning_call_Time_4_Loss = 0;
                                }
                            }
                            if (loss >= 100)
                            {
                                Warning_call_Time_1_Loss = 100;

                                GirlTalk = GameObject.FindWithTag("GachaCollider");
                                
                                if (GirlTalk == null)
                                {

                                    OffSound_ForYouDie();
                                    ShopMana.Die_Call();
                                    PopUp_false();
                                    Die_Win.SetActive(true);
                                }
                                loss = 100;
                            }
                        }
                        else
                        {
                            // Zero or positive gold counts as recovery, one tick at a time.
                            if (loss > 0)
                            {
                                loss -= 1;
                                Warning_call_Time_1_Loss -= 1;
                            }
                            else
                            {
                                loss = 0;
                                Warning_call_Time_2_Loss = 7;
                                Warning_call_Time_3_Loss = 15;
                                Warning_call_Time_4_Loss = 15;
                                Warning_call_Time_1_Loss = 0;
                                loss = 0;
                            }
                        }

                    }

                    if (call_Time_3 > 1)
                    {
                        call_Time_3 = 0;
                         // Defense mirrors the happiness check, except that the fastest cadence
                         // repeats every 5 ticks and the counter is clamped to 120 right after the
                         // death check.
                         if (Final_defense < 50)
                        {
                           
                            End_Defens_1 += 1;
                            Low_Defens += 1;
                            // Logs the raw defense value and the low-tick count on every
                            // low-defense tick.
                            Debug.Log(GetComponent<Happiness>().defense);
                           Debug.Log(Low_Defens);
                            Warning_call_Time_1_Defens += 1;
                            if (Warning_call_Time_1_Defens > 0)
                            {
                                if (Warning_call_Time_1_Defens > 60)
                                {
                                    if (Warning_call_Time_1_Defens > 120)
                                    {
                                        Warning_call_Time_2_Defens += 1;
                                        if (Warning_call_Time_2_Defens >= 5)
                                        {
                                            Warning_True();
                                            Warning_call_Time_2_Defens = 0;
                                        }
                                    }
                                    Warning_call_Time_3_Defens += 1;
                                    if (Warning_call_Time_3_Defens>=10)
                                    {
                                        Warning_True();
                                        Warning_call_Time_3_Defens = 0;
                                    }
                                }
                                Warning_call_Time_4_Defens += 1;
                                if (Warning_call_Time_4_Defens >= 20)
                                {
                                    Warning_True();
                                    Warning_call_Time_4_Defens = 0;
                                }
                            }

                            if (Low_Defens>120)
                            {
                           
                                
                                GirlTalk = GameObject.FindWithTag("GachaCollider");
                                if (GirlTalk == null)
                                {
                                   
                                    OffSound_ForYouDie();
                                    ShopMana.Die_Call();
                                    PopUp_false();
                                    Die_Win.SetActive(true);
                                }
                                Low_Defens = 120;
                            }
                        }
                        else
                        {
                            // Unlike the happiness branch, this also sets the stored defense on
                            // Happiness to 0, so the next System_monarchy call computes
                            // Final_defense as 0.
                            if (Low_Defens>120)
                            {
                                Warning_call_Time_1_Defens = 120;
                                GetComponent<Happiness>().defense = 0;
                                Low_Defens = 120;
                                GirlTalk = GameObject.FindWithTag("GachaCollider");
                                if (GirlTalk == null)
                                {

                                    OffSound_ForYouDie();
                                    ShopMana.Die_Call();
                                    PopUp_false();
                                    Die_Win.SetActive(true);
                                }
                                Low_Defens = 120;
                            }
                            else
                            {
                                if (Low_Defens>0)
                                {
                                    Warning_call_Time_1_Defens -= 1;
                                    Low_Defens -= 1;
                                }
                                else
                                {
                                    Warning_call_Time_2_Defens = 7;
                                    Warning_call_Time_3_Defens = 15;
                                    Warning_call_Time_4_Defens = 15;
                                    Warning_call_Time_1_Defens = 0;
                                    Low_Defens = 0;
                                    
                                }
                           
                            }
                        }
                    }

                }
            }
            // Yielding null resumes the loop on the next frame, so the timers advance by each
            // frame's deltaTime.
            yield return null;
        }

    }


    /// <summary>
    /// Cadence counters for each check. _1 tracks net low ticks and picks which cadences are
    /// active. _2, _3 and _4 count toward the 7-tick (5 for defense), 10-tick and 20-tick repeats.
    /// The start values 7, 15 and 15 make the first warning of each cadence come early.
    /// </summary>
    public int Warning_call_Time_1;
    int Warning_call_Time_2 = 7;
    int Warning_call_Time_3 = 15;
    int Warning_call_Time_4 = 15;

    public int Warning_call_Time_1_Loss;
    int Warning_call_Time_2_Loss = 7;
    int Warning_call_Time_3_Loss = 15;
    int Warning_call_Time_4_Loss = 15;

    public int Warning_call_Time_1_Defens ;
    int Warning_call_Time_2_Defens = 7;
    int Warning_call_Time_3_Defens = 15;
    int Warning_call_Time_4_Defens = 15;
    /// <summary>
    /// Leaves the death window: clears the three low counters, sets negative gold to 0 and raises
    /// happiness below 50 to 70. The Warning_call_Time counters and defense keep their values.
    /// </summary>
    public void Die_Win_False()
    {
        
       
        Die_Win.SetActive(false);
        loss = 0;
   
        Low_Happiness = 0;
        Low_Defens = 0;
        if (GetComponent<Click>().Gold <0)
        {
            GetComponent<Click>().Gold = 0;
        }
        if (GetComponent<Happiness>().happiness < 50)
        {
            GetComponent<Happiness>().happiness = 70;
        }

    }
    /// <summary>
    /// Closes popups only when nothing tagged GachaCollider is found. FindWithTag returns a single
    /// active object, so at most one Card and one PopUp are hidden per call.
    /// </summary>
    public void PopUp_false()
    {
        GirlTalk = GameObject.FindWithTag("GachaCollider");
        if (GirlTalk == null)
        {
            GirlTalk = GameObject.FindWithTag("Card");
           
            if (GirlTalk != null)
            {
                GirlTalk.SetActive(false);
            }
            GirlTalk = GameObject.FindWithTag("PopUp");
    
            if (GirlTalk != null)
            {
                GirlTalk.SetActive(false);
            }

            

          
        }
    }
    /// <summary>
    /// Deactivates the three background music objects and Hi_Sound before the death window opens.
    /// </summary>
    public void OffSound_ForYouDie()
    {
        
            Bgm_1.SetActive(false);
            Bgm_2.SetActive(false);
            Bgm_3.SetActive(false);
            Hi_Sound.SetActive(false);
     
    }
    public GameObject Warning_Arow;
    /// <summary>
    /// Running tick totals for each problem: Systems_call only increments them, and Die_Win_False
    /// leaves them as they are.
    /// </summary>
    public long End_Loss_1;
    public long End_Defens_1;
    public long End_Happiness_1;
    /// <summary>
    /// Does nothing while Die_Win is open. Turning Warning_Sound off and then on sends its
    /// components through OnDisable and OnEnable again, restarting it on each warning.
    /// </summary>
    public void Warning_True()
    {
        if (!Die_Win.activeSelf)
        {
        
            Warning_Sound.SetActive(false);
            Warning_Sound.SetActive(true);
        
            // The detail text gets one entry per active problem, defense first. Later entries are
            // prefixed with a space and a CRLF, so a warning for happiness alone begins with that
            // break.
            WarmingInfo_Lable.text = string.Empty;
            Warning_Lable.text = this.GetComponent<Button_Lo>().Localstring[207];
           

            if (Low_Defens > 0)
            {
                WarmingInfo_Lable.text += this.GetComponent<Button_Lo>().Localstring[204];
            }
            if (Low_Happiness > 0)
            {
                WarmingInfo_Lable.text += " \r\n" + this.GetComponent<Button_Lo>().Localstring[206];
            }
            if (loss > 0)
            {
                WarmingInfo_Lable.text += " \r\n" + this.GetComponent<Button_Lo>().Localstring[205];
            }


         

            Warning_Arow.SetActive(true);
            this.GetComponent<Ending_Point_Cal>().Rank_Cal();
            // The alpha tween is rewound before the object is shown and played, so each warning
            // fades in from the start. Warning_False hides it 10 seconds later, and each call
            // schedules its own Invoke.
            Warning.GetComponent<TweenAlpha>().ResetToBeginning();
            Warning.SetActive(true);
            Warning.GetComponent<TweenAlpha>().PlayForward();
            Invoke("Warning_False",10f);
            
        }
    }
    public void Warning_False()
    {
        
        Warning.SetActive(false);
    }
    public UILabel Warning_Lable;
    public UILabel WarmingInfo_Lable;

    public GameObject Warning;
    public GameObject Warning_Sound;

    public GameObject Bgm_1;
    public GameObject Bgm_2;
    public GameObject Bgm_3;
    public GameObject Hi_Sound;

    public GameObject Die_Win;
    /// <summary>
    /// Computed by System_monarchy and compared against 50 in Systems_call.
    /// </summary>
    public long Final_Happness;
    public long Final_defense;
    public int system_No;
    /// <summary>
    /// Low_Happiness, loss and Low_Defens are floats, but this class only changes them by whole
    /// steps.
    /// </summary>
    public float Low_Happiness;

    public float loss;
    public float Low_Defens;

    public ulong Gold;
    public long happines;
    public float Multy_float;
}
