/*
 * Drives a chat-style message view in Unity. CallTalk_UP first hides every talk entry and the girl
 * list. It then shows the talk window and reveals a number of talk groups chosen by TalkNo, and
 * centers the scroll view on one entry. Depending on the case, it also sets a flag on
 * TuTotialManager and calls NextTutoCall. CenterObject carries the chosen entry to Centter_Call,
 * which runs half a second later through Invoke; Centter_Call refreshes the messenger buttons,
 * centers again, and schedules ButtonUP for another refresh. Ending_Call is separate: it shows the
 * Ending object only when the building level matches one exact value.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;



/// <summary>
/// Behaviour placed on the same GameObject as, or a child of, a MessengerMenu, because CallTalk_UP
/// looks that component up with GetComponentInParent. It reads components from the objects it
/// references on every call and caches none of them, so each referenced object must carry the named
/// component whenever the methods run.
/// </summary>
public class ViewTalkManager : MonoBehaviour
{
  
    /// <summary>
    /// Entry the scroll view should settle on. CallTalk_UP writes it and Centter_Call reads it 0.5
    /// s later. If TalkNo matches no switch case, it keeps the previous value. If it was never
    /// assigned, Centter_Call then has no transform to center on whenever TalkNo is not 0.
    /// </summary>
    public GameObject CenterObject;

    /// <summary>
    /// Read only in switch case 2, where it must equal 1 together with Pic_No equal to 3 before the
    /// tap flag is set on TuTotialManager.
    /// </summary>
    public int Tuto_1;
    public GameObject Ending;
    /// <summary>
    /// Compared against 3 in cases 2, 4 and 5 and against 7 in case 4; these comparisons decide
    /// whether a tutorial step or the ending calculation is triggered. Cases 6 through 13 ignore
    /// it.
    /// </summary>
    public int Pic_No;
    /// <summary>
    /// Object that must carry a TuTotialManager; CallTalk_UP sets its flags and calls NextTutoCall.
    /// In case 0 it is also the route to the Button_Lo string table through the manager's Click
    /// reference.
    /// </summary>
    public GameObject ClickArow;


    /// <summary>
    /// Picks the switch case in CallTalk_UP. A value n from 1 to 15 reveals groups TalksList_0
    /// through TalksList_(n-1) and centers on element 1 of the last one; for example, 4 shows
    /// groups 0 to 3 and centers on TalksList_3[1]. A value of 0 shows only TalksList_10, and any
    /// other value shows nothing.
    /// </summary>
    public int TalkNo; // 탭에 대한 인포메이션.
    /// <summary>
    /// Must provide GirlMessenger_Lo for the button refreshes, Ending_Point_Cal for case 4, and
    /// Click for the level test in Ending_Call.
    /// </summary>
    public GameObject click; // 클릭 매니저.
    /// <summary>
    /// Must carry both AbleDisAbleTalk, which holds the fifteen arrays TalksList_0 to TalksList_14,
    /// and UICenterOnChild, which performs the centering. It is also switched on by CallTalk_UP.
    /// </summary>
    public GameObject ScrllBar; // 드레그 스크롤.
    public GameObject Talklist;
    /// <summary>
    /// Activated by CallTalk_UP after the entries are hidden; nothing in this class deactivates it
    /// again.
    /// </summary>
    public GameObject TalkWin; // 대화창.
    public GameObject GirlTalkWin; // 소녀정보창.
    /// <summary>
    /// Every element is deactivated by FalseGirlTalk, so it must contain no null entries.
    /// </summary>
    public GameObject[] GirlsTalklist;
    /// <summary>
    /// Must carry a MessengerMenu; FalseTalk calls its NewBoolFalse after hiding the talk entries.
    /// </summary>
    public GameObject GirlPic;


    /// <summary>
    /// Deactivates every entry in all fifteen talk groups, TalksList_0 through TalksList_14, and
    /// then calls NewBoolFalse on GirlPic. Each loop stops when the index equals Length, so an
    /// empty group is simply skipped. CallTalk_UP relies on this full reset: because every entry
    /// starts hidden, showing a prefix of groups leaves none of the later groups visible from an
    /// earlier call with a larger TalkNo. The AbleDisAbleTalk component is fetched again on every
    /// pass of every loop.
    /// </summary>
    public void FalseTalk()
    {
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_13.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_13[i].SetActive(false);
        }
        for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_14.Length; i++)
        {
            ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_14[i].SetActive(false);
        }

        // Runs only after all fifteen groups are hidden, so NewBoolFalse sees the talk list
        // already cleared.
        GirlPic.GetComponent<MessengerMenu>().NewBoolFalse();




    }
    /// <summary>
    /// Hides every object in GirlsTalklist. An empty array leaves the loop without doing anything;
    /// no element is ever reactivated here.
    /// </summary>
    public void FalseGirlTalk()
    {
        for (int i = 0; i != GirlsTalklist.Length; i++)
        {
            GirlsTalklist[i].SetActive(false);
        }
    }
    /// <summary>
    /// Rebuilds the visible conversation for the current TalkNo. The order is fixed: refresh the
    /// name, clear the girl list and every talk group, show the window and scroll bar, reveal the
    /// groups for this case, and then center and schedule the delayed refresh. Showing groups
    /// before clearing would let entries from an earlier, longer conversation stay visible. Each
    /// case from 1 to 15 re-enables all earlier groups as well as its own, so the list grows
    /// cumulatively with TalkNo.
    /// </summary>
    public void CallTalk_UP()
    {
        // GetComponentInParent also checks this GameObject itself before its ancestors, so the
        // MessengerMenu may sit either here or higher up.
        GetComponentInParent<MessengerMenu>().UpdateName();
        FalseGirlTalk();
        FalseTalk();
        // The window and scroll bar are turned on only after the reset, so the player never sees
        // the stale list.
        TalkWin.SetActive(true);
        ScrllBar.SetActive(true);
       
        // Values outside 0 to 15 match no case: the window opens with every group hidden,
        // CenterObject is left unchanged, and the delayed Centter_Call still runs.
        switch (TalkNo)
        {
            // Special case that shows only TalksList_10 and overwrites the text of its first entry
            // with entry 239 of the Button_Lo string table. The assignment sits inside the loop,
            // so it is repeated once per entry, but it always writes the same text to index 0.
            // Nothing here restores that text, so it stays in place when cases 11 to 15 later show
            // TalksList_10 again.
            case (0):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[i].SetActive(true);
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[0].GetComponent<UILabel>().text = ClickArow.GetComponent<TuTotialManager>().Click.GetComponent<Button_Lo>().Localstring[239];
                }
                // This case targets element 0, while every other case targets element 1.
                // TalksList_10 therefore needs at least one entry here and at least two for case
                // 11.
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[0];
                // Centers immediately. Centter_Call skips its second centering when TalkNo is 0,
                // so this is the only centering for this case.
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[0].transform);
                break;
            // Shows just the first group, and its element 1 becomes the centering target. No
            // tutorial step is triggered.
            case (1):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[1].transform);
                break;            // 1
            // Shows groups 0 and 1 and centers on TalksList_1[1].
            case (2):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                // Both conditions must hold. For example, Pic_No 3 with Tuto_1 0 skips the
                // tutorial step, and so does Pic_No 4 with Tuto_1 1.
                if (Pic_No == 3 && Tuto_1 == 1)
                {
                // The flag is assigned before NextTutoCall runs, so any read of it during that
                // call already sees true.
                ClickArow.GetComponent<TuTotialManager>().ClickTap_bool = true;
                ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                }
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[1].transform);// 2
                break;
            // Shows groups 0 to 2 and centers on TalksList_2[1]; this case touches no tutorial
            // state.
            case (3):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[1].transform);// 3
                break;
            // Shows groups 0 to 3 and centers on TalksList_3[1]. Depending on Pic_No, it either
            // advances the tutorial or runs the ending calculation.
            case (4):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                // The building flag is set and the tutorial advanced only when Pic_No is 3; other
                // values leave TuTotialManager untouched in this case.
                if (Pic_No == 3)
                {
                    ClickArow.GetComponent<TuTotialManager>().BuidBuilding_Bool = true;
                    ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                }
                // A separate test from the one above. Pic_No cannot be both 3 and 7, so at most
                // one of the two branches runs.
                if(Pic_No == 7)
                {
                    click.GetComponent<Ending_Point_Cal>().MaxGirlCal_ForMess_2();
                }
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[1].transform);// 4
                break;
            // Shows groups 0 to 4 and centers on TalksList_4[1], with the Pic_No 3 test guarding
            // the tutorial step.
            case (5):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
                }
                if (Pic_No == 3)
                {
                    ClickArow.GetComponent<TuTotialManager>().BuildingPower_Bool = true;
                    ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                }
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[1].transform);// 5
                break;
            // Shows groups 0 to 5. From here through case 13 the tutorial flag is set and
            // NextTutoCall is called for any Pic_No and Tuto_1, with no guard.
            case (6):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
                }
                // Flag first, then NextTutoCall, the same pattern as every other tutorial step in
                // this switch.
                ClickArow.GetComponent<TuTotialManager>().ppong_Bool = true;
                ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[1].transform);// 6
                break;
            // Shows groups 0 to 6, sets Time_bool, advances the tutorial, and centers on
            // TalksList_6[1].
            case (7):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(true);
                }
                ClickArow.GetComponent<TuTotialManager>().Time_bool = true;
                ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[1].transform);// 7
                break;
            // Shows groups 0 to 7, sets Land_bool, advances the tutorial, and centers on
            // TalksList_7[1].
            case (8):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[i].SetActive(true);
                }
                ClickArow.GetComponent<TuTotialManager>().Land_bool = true;
                ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[1].transform);// 8
                break;
            // Shows groups 0 to 8, sets Co_bool, advances the tutorial, and centers on
            // TalksList_8[1].
            case (9):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[i].SetActive(true);
                }
                ClickArow.GetComponent<TuTotialManager>().Co_bool = true;
                ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[1].transform);// 9
                break;
            // Shows groups 0 to 9, sets GaCha_bool, advances the tutorial, and centers on
            // TalksList_9[1].
            case (10):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9[i].SetActive(true);
                }
                ClickArow.GetComponent<TuTotialManager>().GaCha_bool = true;
                ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9[1].transform);// 10
                break;
            // Shows groups 0 to 10 and centers on TalksList_10[1]. Which item flag is raised
            // depends on the current value of ItemInfo_bool.
            case (11):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[i].SetActive(true);
                }
                // Two-way choice driven by ItemInfo_bool. If it is false, Item_bool becomes true.
                // If it is true, Item_bool becomes false and ItemInfo_bool is written true again,
                // so it keeps its value. For example, Item_bool true and ItemInfo_bool true on
                // entry leaves Item_bool false and ItemInfo_bool true.
                if (!ClickArow.GetComponent<TuTotialManager>().ItemInfo_bool)
                {
                    ClickArow.GetComponent<TuTotialManager>().Item_bool = true;
                }
                else
                {
                    ClickArow.GetComponent<TuTotialManager>().Item_bool = false;
                    ClickArow.GetComponent<TuTotialManager>().ItemInfo_bool = true;
                }
                // Called in both branches, after the flags are settled.
                ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[1].transform);// 11
                break;
            // Shows groups 0 to 11, sets managementInDe_bool, advances the tutorial, and centers
            // on TalksList_11[1].
            case (12):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11[i].SetActive(true);
                }
                ClickArow.GetComponent<TuTotialManager>().managementInDe_bool = true;
                ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11[1].transform);// 12
                break;
            // Shows groups 0 to 12 and centers on TalksList_12[1]. The flag raised depends on
            // Acc_bool.
            case (13):
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11[i].SetActive(true);
                }
                for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12.Length; i++)
                {
                    ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12[i].SetActive(true);
                }
                // Same pattern as case 11. If Acc_bool is false, MenuView_bool becomes true.
                // Otherwise MenuView_bool becomes false and Acc_bool stays true. NextTutoCall runs
                // afterwards either way.
                if (!ClickArow.GetComponent<TuTotialManager>().Acc_bool)
                {
                    ClickArow.GetComponent<TuTotialManager>().MenuView_bool = true;
                }
                else
                {
                    ClickArow.GetComponent<TuTotialManager>().MenuView_bool = false;
                    ClickArow.GetComponent<TuTotialManager>().Acc_bool = true;
                }
                ClickArow.GetComponent<TuTotialManager>().NextTutoCall();
                CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12[1];
                ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12[1].transform);// 13
                break;
			// Shows groups 0 to 13 and centers on TalksList_13[1]. This case and case 15 make no
			// tutorial call.
			case (14):
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_13.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_13[i].SetActive(true);
				}
				CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_13[1];
				ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_13[1].transform);
				break;
			// The largest case: all fifteen groups become visible, and the view centers on
			// TalksList_14[1].
			case (15):
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_0[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_1[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_2[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_3[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_4[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_5[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_6[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_7[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_8[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_9[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_10[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_11[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_12[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_13.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_13[i].SetActive(true);
				}
				for (int i = 0; i != ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_14.Length; i++)
				{
					ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_14[i].SetActive(true);
				}
				CenterObject = ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_14[1];
				ScrllBar.GetComponent<UICenterOnChild>().CenterOn(ScrllBar.GetComponent<AbleDisAbleTalk>().TalksList_14[1].transform);
				break;
		}
       // Invoke finds the method by its string name, so renaming Centter_Call without updating
       // this string stops the delayed step from running. The 0.5 s delay follows scaled game
       // time, giving the scroll view time to settle after the immediate centering.
       Invoke("Centter_Call", 0.5f);
    }

    /// <summary>
    /// Second stage of CallTalk_UP. It refreshes the messenger buttons, centers again on
    /// CenterObject, and schedules ButtonUP 0.2 s later. As a result, UpdateButton_1 runs twice,
    /// about 0.5 s and 0.7 s after CallTalk_UP.
    /// </summary>
    public void Centter_Call()
    {
        click.GetComponent<GirlMessenger_Lo>().UpdateButton_1();
        // TalkNo is read now, not when CallTalk_UP ran, so a change made during the half-second
        // delay decides whether centering happens. Case 0 already centered on element 0, so it is
        // skipped here.
        if (TalkNo != 0)
        {
            ScrllBar.GetComponent<UICenterOnChild>().CenterOn(CenterObject.transform);
        }
        Invoke("ButtonUP", 0.2f);
    }
    /// <summary>
    /// Shows and updates the Ending object only when BuildingLv is exactly 1121; any other level,
    /// higher or lower, leaves it untouched.
    /// </summary>
    public void Ending_Call()
    {
        if (click.GetComponent<Click>().BuildingLv == 1121)
        {
            // The object is activated before Update_Class runs, so the update works on an object
            // that is already active.
            Ending.SetActive(true);
            Ending.GetComponent<Lable_Messege>().Update_Class();
        }
    }
    /// <summary>
    /// Final, delayed refresh of the messenger buttons, reached through the Invoke at the end of
    /// Centter_Call.
    /// </summary>
    public void ButtonUP()
    {
        click.GetComponent<GirlMessenger_Lo>().UpdateButton_1();
    }
}
