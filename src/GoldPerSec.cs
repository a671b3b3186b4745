/*
 * Runs a per-frame coroutine, started in Start, that once per accumulated second counts play time
 * and adds income to the Gold of the Click component on the `click` object. Income is fainalTick
 * times (1 + LandTicPer + GirlTicPer), plus one percent of Happiness.Final_Fine_Gold, and is also
 * multiplied by autoBuster while SkillButton_GPS is set. The same loop saves through SaveSys every
 * ten seconds and calls EndingDE every twenty seconds. EndingDE cuts balances at high building
 * levels and shows a fading message on notReady. Gavment decides whether GetGoldPerSec pays
 * through UpdateTick or UpdateTick_GV.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GoldPerSec : MonoBehaviour
{
    public GameObject notReady;
    public bool Read_GVMessege;

    public bool Gavment;
    public GameObject GavementWin;

    public GameObject Contorl_1;
    public GameObject Contorl_2;

    public GameObject SaveSys;
    public GameObject GpsLabel;
    public bool SkillButton_GPS = false;

    public UILabel GPSDisplay;
    public GameObject click;
    public ItemManager[] items;
    public float bustAutoMoney;

    public float isautoBuster = 1f;
    public float autoBuster = 1f;
    public float tickOverValue = 1f;
    public long girlTic;
    public long middleTick;
    public long fainalTick;
    public long tick;
    public long count1;
    public long totalTime;
    public long Ending_Time;
    public long Low_Ending_Time;
    public float EndingFloat;

    public long _timeInt;

    public long SecMoney;

    public long FinalTic_F;

    public long SpMoney;
    public long KingDomTex;
    public long KingDomOut;
    public long KingDomFine;

    public bool LoadAble;

    /// <summary>
    /// Resets the ending timer and Gavment, then starts AutoTick, which loops for as long as this
    /// component runs; AutoTick sets LoadAble back to true once ten seconds have passed.
    /// </summary>
    void Start()
    {
        EndingFloat = 0;
        Gavment = false;

        t = 0;
        StartCoroutine(AutoTick());
        LoadAble = false;
    }

    /// <summary>
    /// Hides both control objects and sets Gavment so that later ticks go through UpdateTick_GV. It
    /// then saves at once through the SaveSystemIT on this object rather than on SaveSys.
    /// </summary>
    public void true_Gavement()
    {


        Contorl_1.SetActive(false);
        Contorl_2.SetActive(false);
        Gavment = true;
        GetComponent<SaveSystemIT>().SaveIT();
    }

    /// <summary>
    /// Expects fainalTick to have been set by GetGoldPerSec. Example: fainalTick 100, LandTicPer
    /// 0.5 and GirlTicPer 0.25 give 175; Final_Fine_Gold 1000 adds 10 for 185, and with the skill
    /// on and autoBuster 2 the tick pays 370.
    /// </summary>
    public void UpdateTick()
    {


        float completeSpeedTicPer = 1 + click.GetComponent<Click>().LandTicPer;
        completeSpeedTicPer += click.GetComponent<Click>().GirlTicPer;
        if (SkillButton_GPS)
        {

            isautoBuster = 1f / autoBuster;
            FinalTic_F = (long)(fainalTick * completeSpeedTicPer + (long)(click.GetComponent<Happiness>().Final_Fine_Gold * 0.01f));
            SpMoney = 0;
            // The "###,###,###" pattern formats zero as an empty string, so the zero case writes
            // "0" explicitly; Localstring[7] is appended as the unit text in both branches.
            if ((FinalTic_F - SpMoney) * autoBuster != 0)
            {
                GPSDisplay.text = string.Format("{0:###,###,###}", (FinalTic_F - SpMoney) * autoBuster) + click.GetComponent<Button_Lo>().Localstring[7];
            }
            else
            {
                GPSDisplay.text = "0" + click.GetComponent<Button_Lo>().Localstring[7];
            }

            // The product with autoBuster is a float and the cast to long truncates it toward
            // zero, e.g. 185 × 1.5 = 277.5 pays 277.
            click.GetComponent<Click>().Gold += (long)((FinalTic_F - SpMoney) * autoBuster);
            click.GetComponent<Click>().UpdateMoney();
            click.GetComponent<ItemManager_Main>().AniLable();
        }
        else
        {
            FinalTic_F = (long)(fainalTick * completeSpeedTicPer + (long)(click.GetComponent<Happiness>().Final_Fine_Gold * 0.01f));
            SpMoney = 0;
            if ((FinalTic_F - SpMoney) != 0)
            {
                GPSDisplay.text = string.Format("{0:###,###,###}", (FinalTic_F - SpMoney)) + click.GetComponent<Button_Lo>().Localstring[7];
            }
            else
            {
                GPSDisplay.text = "0" + click.GetComponent<Button_Lo>().Localstring[7];
            }
            click.GetComponent<Click>().Gold += (FinalTic_F - SpMoney);
            click.GetComponent<Click>().UpdateMoney();
            // Without the skill, the label animation plays only when something was paid; the skill
            // branch above plays it on every tick.
            if ((FinalTic_F - SpMoney) != 0)
            {
                click.GetComponent<ItemManager_Main>().AniLable();
            }
        }
    }

    /// <summary>
    /// Performs the same steps as UpdateTick line for line, and is reached from GetGoldPerSec only
    /// while Gavment is true.
    /// </summary>
    public void UpdateTick_GV()
    {


        float completeSpeedTicPer = 1 + click.GetComponent<Click>().LandTicPer;
        completeSpeedTicPer += click.GetComponent<Click>().GirlTicPer;
        if (SkillButton_GPS)
        {

            isautoBuster = 1f / autoBuster;
            FinalTic_F = (long)(fainalTick * completeSpeedTicPer + (long)(click.GetComponent<Happiness>().Final_Fine_Gold * 0.01f));
            SpMoney = 0;
            if ((FinalTic_F - SpMoney) * autoBuster != 0)
            {
                GPSDisplay.text = string.Format("{0:###,###,###}", (FinalTic_F - SpMoney) * autoBuster) + click.GetComponent<Button_Lo>().Localstring[7];
            }
            else
            {
                GPSDisplay.text = "0" + click.GetComponent<Button_Lo>().Localstring[7];
            }

            click.GetComponent<Click>().Gold += (long)((FinalTic_F - SpMoney) * autoBuster);
            click.GetComponent<Click>().UpdateMoney();
            click.GetComponent<ItemManager_Main>().AniLable();
        }
        else
        {
            FinalTic_F = (long)(fainalTick * completeSpeedTicPer + (long)(click.GetComponent<Happiness>().Final_Fine_Gold * 0.01f));
            SpMoney = 0;
            if ((FinalTic_F - SpMoney) != 0)
            {
                GPSDisplay.text = string.Format("{0:###,###,###}", (FinalTic_F - SpMoney)) + click.GetComponent<Button_Lo>().Localstring[7];
            }
            else
            {
                GPSDisplay.text = "0" + click.GetComponent<Button_Lo>().Localstring[7];
            }
            click.GetComponent<Click>().Gold += (FinalTic_F - SpMoney);
            click.GetComponent<Click>().UpdateMoney();
            if ((FinalTic_F - SpMoney) != 0)
            {
                click.GetComponent<ItemManager_Main>().AniLable();
            }
        }
    }

    /// <summary>
    /// Recomputes fainalTick before paying, e.g. tick 40, tickOverValue 1.5 and SecMoney 10 give
    /// 70, which UpdateTick or UpdateTick_GV then scales and adds to Gold.
    /// </summary>
    public void GetGoldPerSec()
    {
        girlTic = click.GetComponent<Click>().girlTic_int;
        fainalTick = (long)(tick * tickOverValue + SecMoney);
        if (Gavment)
        {
            UpdateTick_GV();
        }
        else
        {
            UpdateTick();
        }
    }

    /// <summary>
    /// Computes FinalTic_F from the previous fainalTick, then calls GetGoldPerSec, which pays a
    /// full tick itself. After that it adds FinalTic_F again, using the value GetGoldPerSec just
    /// left in it.
    /// </summary>
    public void AutoGoldPerSec()
    {

        float completeSpeedTicPer = 1 + click.GetComponent<Click>().LandTicPer;
        completeSpeedTicPer += click.GetComponent<Click>().GirlTicPer;
        girlTic = click.GetComponent<Click>().girlTic_int;
        FinalTic_F = (long)(fainalTick * completeSpeedTicPer + (long)(click.GetComponent<Happiness>().Final_Fine_Gold * 0.01f));
        SpMoney = 0;
        Debug.Log(SpMoney);
        GetGoldPerSec();
        click.GetComponent<Click>().Gold += (FinalTic_F - SpMoney);
        click.GetComponent<Click>().UpdateMoney();
    }

    /// <summary>
    /// Seconds since the last one-second tick; Load_t is seconds since the last autosave.
    /// </summary>
    private float t;
    private float Load_t;
    /// <summary>
    /// Yields null, so it runs once per frame. Because t is reset to 0 rather than reduced by 1,
    /// the leftover fraction of a second is dropped, and at most one tick fires per frame.
    /// </summary>
    IEnumerator AutoTick()
    {
        while (true)
        {
            Load_t += Time.deltaTime;
            t += Time.deltaTime;
            if (t >= 1f)
            {
                t = 0;
                totalTime++;

                // Ending_Time counts seconds only while BuildingLv is not 1121; at 1121 it stops
                // and Low_Ending_Time keeps the smallest value reached.
                if (GetComponent<Click>().BuildingLv != 1121)
                {
                    Ending_Time++;
                }
                else
                {
                    // A value of 0 means nothing is recorded yet, so the current Ending_Time is
                    // copied in. For example, reaching level 1121 at 5000 stores 5000, and a later
                    // arrival at 4000 lowers it to 4000.
                    if (Low_Ending_Time == 0)
                    {
                        Low_Ending_Time = Ending_Time;
                        if (Low_Ending_Time > Ending_Time)
                        {
                            Low_Ending_Time = Ending_Time;
                        }
                    }
                    if (Low_Ending_Time != 0)
                    {
                        if (Low_Ending_Time > Ending_Time)
                        {
                            Low_Ending_Time = Ending_Time;
                        }
                    }
                }
                GetGoldPerSec();

            }

            // LoadAble is set just before it is tested, so a save through SaveSys happens each
            // time ten seconds of Load_t have built up.
            if (Load_t >= 10)
            {
                LoadAble = true;
                if (LoadAble)
                {
                    Load_t = 0;
                    SaveSys.GetComponent<SaveSystemIT>().SaveIT();
                }
            }
            // Counts seconds independently of t, so EndingDE runs about every twenty seconds
            // regardless of the tick.
            EndingFloat += Time.deltaTime;
            if (EndingFloat > 20f)
            {
                EndingFloat = 0;
                EndingDE();
            }
            yield return null;
        }
    }

    /// <summary>
    /// Reads the Click on this object, not on `click`, and acts only above level 1120. Gold above 2
    /// is scaled to 80% through a float (1000 becomes 800), InviGold is scaled the same way when
    /// above 2, and then the message is shown.
    /// </summary>
    public void EndingDE()
    {
        if (GetComponent<Click>().BuildingLv > 800)
        {
            if (GetComponent<Click>().BuildingLv > 1120)
            {
                if (GetComponent<Click>().Gold > 2)
                {
                    GetComponent<Click>().Gold = (long)((GetComponent<Click>().Gold) * (0.8f));
                    if (GetComponent<Click>().InviGold > 2)
                    {
                        GetComponent<Click>().InviGold = (long)((GetComponent<Click>().InviGold) * (0.8f));
                    }
                    CallEndingDeMessege_0();
                }

            }
        }
    }

    /// <summary>
    /// Shows Localstring[258] and restarts both the alpha and scale tweens from their beginning. It
    /// schedules NotreadyFalse by name after 3 seconds, so renaming that method would stop the call
    /// without a compile error.
    /// </summary>
    public void CallEndingDeMessege_0()
    {
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[258];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3);
    }

    /// <summary>
    /// Same display steps with Localstring[255]; the _1, _2 and _3 variants below use 256, 257 and
    /// 259, and none of them is called within this file.
    /// </summary>
    public void CallEndingDeMessege()
    {
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[255];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3);
    }
    public void CallEndingDeMessege_1()
    {
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[256];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3);
    }
    public void CallEndingDeMessege_2()
    {
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[257];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3);
    }
    public void CallEndingDeMessege_3()
    {
        notReady.SetActive(true);
        notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[259];
        notReady.GetComponent<TweenAlpha>().ResetToBeginning();
        notReady.GetComponent<TweenAlpha>().PlayForward();
        notReady.GetComponent<TweenScale>().ResetToBeginning();
        notReady.GetComponent<TweenScale>().PlayForward();
        Invoke("NotreadyFalse", 3);
    }

    /// <summary>
    /// Hides the message only if its alpha has faded to 0.1 or below, otherwise leaving it visible,
    /// and always refreshes the money display of this object's Click.
    /// </summary>
    void NotreadyFalse()
    {
        if (notReady.GetComponent<TweenAlpha>().value <= 0.1f)
        {
            notReady.SetActive(false);
        }

        GetComponent<Click>().UpdateMoney();
    }
    /// <summary>
    /// Hands loading to the SaveSystemIT on SaveSys.
    /// </summary>
    public void loadStart()
    {
        SaveSys.GetComponent<SaveSystemIT>().Load();
    }


}
