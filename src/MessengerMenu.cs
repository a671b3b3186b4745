/*
 * Drives one entry of a messenger menu. UpdateMeesengerMenu writes MenuNo into a ViewTalkManager
 * as its TalkNo and shows either News or News_Void according to News_Bool. It then copies a
 * preview line into the manager's Talklist label: a localized string from Messenger_Lo.Localstring
 * for talk 0, or the text of the last label in the matching AbleDisAbleTalk list for talks 1 to
 * 15. The other methods clear the news state, open a picture panel with a portrait chosen by
 * MenuNo, and copy a name into GirlTalkWin. Localstring must already be filled by
 * Messenger_Lo.UpdateButton, because indices 194 to 196 are read here.
 */
using UnityEngine;

public class MessengerMenu : MonoBehaviour {

  public GameObject GirlTalkWin;

  public GameObject Mini_1;

	public GameObject ViewPicMom;
	/// <summary>
	/// Handed to GirlPic_View.Girls_Pic_No just before GirlsPic_Fails is called in both picture
	/// methods.
	/// </summary>
	public int Pic_No;

	public GameObject Unknown_Pic;
	public GameObject GIrl_1;
	public GameObject Girl_2;

  public GameObject MiniMessengerIcon;

  public GameObject Name;

  public GameObject News;
  public GameObject News_Void;
  public GameObject Nwes_Void_lable;

  /// <summary>
  /// Becomes the talk index in ViewTalkManager and also selects the portrait in View_Girl_Pic.
  /// </summary>
  public int MenuNo;

  public GameObject viewPIC;
  public GameObject ViewTalk;

  public GameObject Messenger_Main;
  /// <summary>
  /// Only decides which of News and News_Void is active; the label text below does not depend on
  /// it.
  /// </summary>
  public bool News_Bool;

  void Awake () {

  }

  public void UpdateMeesengerMenu()
  {
    ViewTalkManager viewTalkManager = ViewTalk.GetComponent<ViewTalkManager>();

    // TalkNo is assigned first because every branch below reads it back instead of MenuNo.
    viewTalkManager.TalkNo = MenuNo;

    // Mini_1 is visible only for entry 0.
    if (MenuNo == 0) {
      Mini_1.SetActive (true);
    }else{
      Mini_1.SetActive (false);
    }

    if(News_Bool){
      // Nonzero talks put Localstring[195] in the label and talk 0 puts Localstring[196]; the
      // Messenger_Lo on viewTalkManager.click must therefore hold at least 197 strings.
      if (viewTalkManager.TalkNo != 0)
      {
        News.SetActive(true);
        News_Void.SetActive(false);
        Nwes_Void_lable.GetComponent<UILabel>().text = viewTalkManager.click.GetComponent<Messenger_Lo>().Localstring[195];
      }
      else
      {
        News.SetActive(true);
        News_Void.SetActive(false);
        Nwes_Void_lable.GetComponent<UILabel>().text = viewTalkManager.click.GetComponent<Messenger_Lo>().Localstring[196];
      }
    }
    else
    {
      // Same text choice as above, with News hidden and News_Void shown.
      if (viewTalkManager.TalkNo != 0)
      {
        News.SetActive(false);
        News_Void.SetActive(true);
        Nwes_Void_lable.GetComponent<UILabel>().text = viewTalkManager.click.GetComponent<Messenger_Lo>().Localstring[195];
      }
      else
      {
        News.SetActive(false);
        News_Void.SetActive(true);
        Nwes_Void_lable.GetComponent<UILabel>().text = viewTalkManager.click.GetComponent<Messenger_Lo>().Localstring[196];
      }
    }

    // Talk k from 1 to 15 reads list TalksList_(k-1), so TalkNo 3 takes the last element of
    // TalksList_2. An empty list makes the index Length - 1 equal -1 and throws. Talk numbers
    // outside 0 to 15 leave Talklist unchanged.
    switch (viewTalkManager.TalkNo) {
    case (0):
        {
            // Talk 0 has no talk list here, so its preview is fixed text from Localstring[194].
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.click.GetComponent<Messenger_Lo> ().Localstring[194];

            break;
        }
    case (1):
        {
            // The preview is the text of the final element, meaning the most recently listed line
            // of that talk.
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_0 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_0.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (2):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_1 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_1.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (3):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_2 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_2.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (4):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_3 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_3.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (5):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_4 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_4.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (6):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_5 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_5.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (7):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_6 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_6.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (8):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_7 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_7.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (9):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_8 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_8.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (10):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_9 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_9.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (11):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_10 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_10.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (12):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_11 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_11.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (13):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_12 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_12.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (14):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_13 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_13.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    case (15):
        {
            viewTalkManager.Talklist.GetComponent<UILabel> ().text = viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_14 [viewTalkManager.ScrllBar.GetComponent<AbleDisAbleTalk> ().TalksList_14.Length - 1].GetComponent<UILabel> ().text;

            break;
        }
    }
    
   
  }

  /// <summary>
  /// Hides News, hides the whole Messenger_Main, and tells the CallMessenger on MiniMessengerIcon
  /// to clear its own flag. Because News_Bool is now false, the next UpdateMeesengerMenu shows
  /// News_Void.
  /// </summary>
  public void NewBoolFalse(){
    News.SetActive(false);
    News_Bool = false;
    Messenger_Main.SetActive(false);
    MiniMessengerIcon.GetComponent<CallMessenger>().Newfalse();
  }

 
  public void ViewTalkManager_Call(){
  }

  /// <summary>
  /// MenuNo 0 shows Unknown_Pic, 1 and 2 show GIrl_1, and 3 or more show Girl_2. A negative MenuNo
  /// matches no branch and leaves the three portraits as they were.
  /// </summary>
  public void View_Girl_Pic(){
    if (MenuNo == 0) {
      Unknown_Pic.SetActive (true);
      GIrl_1.SetActive (false);
      Girl_2.SetActive (false);
    }
    if (MenuNo == 1) {
      Unknown_Pic.SetActive (false);
      GIrl_1.SetActive (true);
      Girl_2.SetActive (false);
    }
    if (MenuNo == 2) {
      Unknown_Pic.SetActive (false);
      GIrl_1.SetActive (true);
      Girl_2.SetActive (false);
    }
    if (MenuNo >= 3) {
      Unknown_Pic.SetActive (false);
      GIrl_1.SetActive (false);
      Girl_2.SetActive (true);
    }
    // The panel is activated first, and Girls_Pic_No is set before GirlsPic_Fails so that the call
    // sees this entry's Pic_No.
    viewPIC.SetActive (true);

    viewPIC.GetComponent<GirlPic_View>().Girls_Pic_No = Pic_No;
    viewPIC.GetComponent<GirlPic_View>().GirlsPic_Fails();
  }

  /// <summary>
  /// Always shows Girl_2, whatever MenuNo is; the rest matches View_Girl_Pic.
  /// </summary>
  public void View_Girl_Pic_Tween(){
    Unknown_Pic.SetActive (false);
    GIrl_1.SetActive (false);
    Girl_2.SetActive (true);

    viewPIC.SetActive (true);

    viewPIC.GetComponent<GirlPic_View>().Girls_Pic_No = Pic_No;
    viewPIC.GetComponent<GirlPic_View>().GirlsPic_Fails();
  }

  public void UpdateName(){
    // Copies the text of the Name label into the GirlTalkWin label.
    GirlTalkWin.GetComponent<UILabel>().text = Name.GetComponent<UILabel>().text;
  }


}
