/*
 * Shows and closes the tutorial quest window for the step chosen by PicNo, and drives each
 * tutorial step through the TuTotialManager on ClickArow. CallTutoWin hides the tagged popup,
 * fills the window's labels from the Tutostart data on Click and shows the matching picture.
 * OnTutoClickItem starts the close animation and runs CloseTutoWindows 0.4 seconds later. That
 * method restores the main buttons and then handles the current step. Either it starts the step,
 * or, when CompleteTuto is set, it pays the step's reward, clears the step's flag, saves and calls
 * CallSuccess. One close call therefore serves twice for a step: once to begin it and once to
 * finish it.
 */
using UnityEngine;

public class QeastMenager : MonoBehaviour
{
    public GameObject MessengerIcon;

    public GameObject TweenGirl;

    public GameObject NewSimbol;

    public GameObject QuestButton;

    /// <summary>
    /// This object carries the Tutostart, Click, ZemControoller and SaveSystemIT components that
    /// this class reads and writes.
    /// </summary>
    public GameObject Click;

    /// <summary>
    /// This object holds the TuTotialManager whose per-step flags and CompleteTuto decide what
    /// closing the window does.
    /// </summary>
    public GameObject ClickArow;

    /// <summary>
    /// Index of the current tutorial step. It must be valid for Click's Tutostart.Tuto list and for
    /// TutoIPic. The close logic handles steps 0 to 13 and does nothing step-specific for any other
    /// value.
    /// </summary>
    public int PicNo;

    public GameObject TutoWin;

    public UILabel TutoTitle;

    public UILabel Tutoinfo;

    public UILabel TutoReward;

    public UILabel TutoClose;

    /// <summary>
    /// One picture per tutorial step. Indexes 0 to 13 are read directly, so the array needs at
    /// least 14 entries.
    /// </summary>
    public GameObject[] TutoIPic;

    /// <summary>
    /// Its Animator receives the CloseAni trigger, and CloseTutoWindows deactivates it afterwards.
    /// </summary>
    public GameObject DisAbled;

    public GameObject ThanksSound;

    public GameObject Success_Cong;

    private GameObject GirlTalk;
    private GameObject popUpWindows;// 대화 창 담음 


    public void CallTutoWin()
    {

        // All pictures are hidden first, so only the one for PicNo is left visible further down.
        NewSimbol.SetActive(false);
        TutoIPic[0].SetActive(false);
        TutoIPic[1].SetActive(false);
        TutoIPic[2].SetActive(false);
        TutoIPic[3].SetActive(false);
        TutoIPic[4].SetActive(false);
        TutoIPic[5].SetActive(false);
        TutoIPic[6].SetActive(false);
        TutoIPic[7].SetActive(false);
        TutoIPic[8].SetActive(false);
        TutoIPic[9].SetActive(false);
        TutoIPic[10].SetActive(false);
        TutoIPic[11].SetActive(false);
        TutoIPic[12].SetActive(false);
        TutoIPic[13].SetActive(false);


        // FindWithTag returns null when no active object carries the tag, and the check below
        // covers that case. Once the popup is hidden here, later calls don't find it while it
        // stays inactive.
        popUpWindows = GameObject.FindWithTag("PopUp");
        GirlTalk = GameObject.FindWithTag("Mytalk");
        if (popUpWindows != null)
        {
            popUpWindows.SetActive(false);//골드씬 팝업창 꺼짐
        }

        TutoWin.SetActive(true);

        // The tween is disabled before the scale is set, so a running scale tween cannot overwrite
        // the 1,1,1 scale on its next update.
        GetComponent<TweenScale>().enabled = false;

        GetComponent<Transform>().localScale = new Vector3(1f, 1f, 1f);

        // The title, info and reward text all come from one Tuto entry. The picture shown below
        // uses the same PicNo, so text and picture always match.
        TutoTitle.text = Click.GetComponent<Tutostart>().Tuto[PicNo].Name0;

        Tutoinfo.text = Click.GetComponent<Tutostart>().Tuto[PicNo].Info;

        TutoReward.text = Click.GetComponent<Tutostart>().Tuto[PicNo].Other;

        TutoIPic[PicNo].SetActive(true);




    }

    public void OnTutoClickItem()
    {
        // The 0.4 second delay lets CloseAni start on DisAbled before CloseTutoWindows deactivates
        // the object. Deactivating it at once would stop its Animator.
        Invoke("CloseTutoWindows", 0.4f);
        DisAbled.GetComponent<Animator>().SetTrigger("CloseAni");
    }

    public void CloseTutoWindows()
    {
        // The main screen is restored first: input on Click is enabled again, the two option icons
        // and the gacha button fade in, and the quest button's scale tween stops.
        DisAbled.SetActive(false);
        Click.GetComponent<Click>().enable = true;
        Click.GetComponent<Click>().OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
        Click.GetComponent<Click>().OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();
        Click.GetComponent<Click>().Gacha_.GetComponent<TweenAlpha>().PlayForward();
        QuestButton.GetComponent<TweenScale>().enabled = false;
        // All 14 pictures are hidden again, so the branch below leaves only the picture for PicNo
        // showing.
        TutoIPic[0].SetActive(false);
        TutoIPic[1].SetActive(false);
        TutoIPic[2].SetActive(false);
        TutoIPic[3].SetActive(false);
        TutoIPic[4].SetActive(false);
        TutoIPic[5].SetActive(false);
        TutoIPic[6].SetActive(false);
        TutoIPic[7].SetActive(false);
        TutoIPic[8].SetActive(false);
        TutoIPic[9].SetActive(false);
        TutoIPic[10].SetActive(false);
        TutoIPic[11].SetActive(false);
        TutoIPic[12].SetActive(false);
        TutoIPic[13].SetActive(false);


        // Each branch shows its step's picture and then acts only if that step's flag on
        // TuTotialManager is set. If CompleteTuto is false, it calls the step's start method and
        // hides NewSimbol. Otherwise it pays the reward, clears the step's flag, saves, calls
        // CallSuccess and hides QuestButton. Step 0 is the only one that pays gold (30000). Steps
        // 1 to 13 each add 5 zem and then call Update_Zam.
        if (PicNo == 0)
        {

            TutoIPic[0].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().ClickTap_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().ClickTapOn();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    // The messenger is told to show news for menu 4, and Newfalse clears the
                    // icon's new mark. Steps 1 to 7 use menus 5 to 11, and steps 9, 10 and 13 use
                    // 12, 13 and 14. Steps 8, 11 and 12 set no news.
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 4;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    // Clearing CompleteTuto and ClickTap_bool ends the step, so a later close with
                    // PicNo 0 only shows the picture.
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().ClickTap_bool = false;
                    // Gold rises by a fixed 30000 and is saved at once, before CallSuccess runs.
                    Click.GetComponent<Click>().Gold += 30000;
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else
        if (PicNo == 1)
        {
            // Step 1 follows the same pattern: it is gated by BuidBuilding_Bool, uses messenger
            // menu 5 and rewards 5 zem.
            TutoIPic[1].SetActive(true);


            if (ClickArow.GetComponent<TuTotialManager>().BuidBuilding_Bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().BuidBuilding_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 5;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().BuidBuilding_Bool = false;
                    // In each zem branch the add is followed by Update_Zam and then SaveIT, in
                    // that order.
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else

        if (PicNo == 2)
        {
            // Step 2 is gated by BuildingPower_Bool and uses messenger menu 6.
            TutoIPic[2].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().BuildingPower_Bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().BuildingPower_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 6;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().BuildingPower_Bool = false;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else

         if (PicNo == 3)
        {
            // Step 3 is gated by ppong_Bool and uses messenger menu 7.
            TutoIPic[3].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().ppong_Bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().ppong_On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 7;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().ppong_Bool = false;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else

        if (PicNo == 4)
        {
            // Step 4 is gated by Time_bool and uses messenger menu 8.
            TutoIPic[4].SetActive(true);


            if (ClickArow.GetComponent<TuTotialManager>().Time_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().Time_On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 8;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().Time_bool = false;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else
        if (PicNo == 5)
        {
            // Step 5 is gated by Land_bool and uses messenger menu 9.
            TutoIPic[5].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().Land_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().Land_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 9;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().Land_bool = false;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else
        if (PicNo == 6)
        {
            // Step 6 is gated by Co_bool and uses messenger menu 10.
            TutoIPic[6].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().Co_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().Co_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 10;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().Co_bool = false;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }

            }
        }
        else
        if (PicNo == 7)
        {
            // Step 7 is gated by GaCha_bool and uses messenger menu 11.
            TutoIPic[7].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().GaCha_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().GaCha_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 11;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().GaCha_bool = false;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else
        if (PicNo == 8)
        {
            // Step 8 sets no messenger news. On completion it sets ItemInfo_bool, the flag that
            // gates step 9, and then calls CallSuccess and NextTutoCall in that order.
            TutoIPic[8].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().Item_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().Item_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().Item_bool = false;
                    ClickArow.GetComponent<TuTotialManager>().ItemInfo_bool = true;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                    QuestButton.SetActive(false);
                }
            }
        }
        else
        if (PicNo == 9)
        {
            // Step 9 is gated by ItemInfo_bool, which step 8 sets when it completes. It uses
            // messenger menu 12.
            TutoIPic[9].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().ItemInfo_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().ItemInfo_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 12;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().ItemInfo_bool = false;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else


        if (PicNo == 10)
        {
            // Step 10 is gated by managementInDe_bool and uses messenger menu 13.
            TutoIPic[10].SetActive(true);


            if (ClickArow.GetComponent<TuTotialManager>().managementInDe_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().Menagement_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 13;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().managementInDe_bool = false;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else

        if (PicNo == 11)
        {
            // Step 11 sets no messenger news. On completion it sets MenuView_bool, which gates
            // step 12, and calls NextTutoCall before CallSuccess.
            TutoIPic[11].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().getSun_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().GetSun_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().MenuView_bool = true;
                    ClickArow.GetComponent<TuTotialManager>().getSun_bool = false;
                    ClickArow.GetComponent<TuTotialManager>().MenuView_bool = true;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else

        if (PicNo == 12)
        {
            // Step 12 also sets no messenger news. Completing it sets Acc_bool, which gates step
            // 13, and again calls NextTutoCall before CallSuccess.
            TutoIPic[12].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().MenuView_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().MenuViewOn();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    ClickArow.GetComponent<TuTotialManager>().CompleteTuto = false;
                    ClickArow.GetComponent<TuTotialManager>().MenuView_bool = false;
                    ClickArow.GetComponent<TuTotialManager>().Acc_bool = true;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                    CallSuccess();
                    QuestButton.SetActive(false);
                }
            }
        }
        else

               if (PicNo == 13)
        {
            // Step 13 is the last step handled here. It uses messenger menu 14, clears Acc_bool on
            // completion, and calls CallSuccess before NextTutoCall.
            TutoIPic[13].SetActive(true);

            if (ClickArow.GetComponent<TuTotialManager>().Acc_bool)
            {
                if (ClickArow.GetComponent<TuTotialManager>().CompleteTuto == false)
                {
                    ClickArow.GetComponent<TuTotialManager>().Acc_1On();
                    NewSimbol.SetActive(false);
                }
                else
                {
                    TweenGirl.GetComponent<MessengerMenu>().News_Bool = true;
                    TweenGirl.GetComponent<MessengerMenu>().MenuNo = 14;
                    MessengerIcon.GetComponent<CallMessenger>().Newfalse();
                    ClickArow.GetComponent<TuTotialManager>().Acc_bool = false;
                    Click.GetComponent<ZemControoller>().zem += 5;
                    Click.GetComponent<ZemControoller>().Update_Zam();
                    Click.GetComponent<SaveSystemIT>().SaveIT();
                    CallSuccess();
                    ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                    QuestButton.SetActive(false);
                }
            }
        }
        // This save runs after every close, including when PicNo matched no branch or the step's
        // flag was off.
        Click.GetComponent<SaveSystemIT>().SaveIT();
    }

    public void CallSuccess()
    {
        // Every rewarding branch above ends up here, which forwards to CallSeccess on ClickArow's
        // TuTotialManager.
        ClickArow.GetComponent<TuTotialManager>().CallSeccess();
    }

}
