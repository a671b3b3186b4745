/*
 * Holds the current language index and makes every localized component on the GameObject reload
 * when it changes. On Awake it derives the index from the device language. LocalSelec then asks
 * each data reader to re-read its assets, refreshes the UI helpers, writes the language name into
 * LocalText and updates costs. The public per-language methods set a fixed index, run the same
 * chain and then call GirlCall on SaveSystemIT.
 */
using UnityEngine;
using UnityEngine.UI;

public class LocalSelecter : MonoBehaviour {
	public UILabel LocalText;
    /// <summary>
    /// Index 0–11 shared by every LocalChange switch in the readers; they read it rather than
    /// receive it, so it must be set before LocalSelec runs.
    /// </summary>
    public int Local_Con;
     public bool Selrected;
    void Awake()
    {
        
        // Both branches derive the index from the device language and reload; only the else branch
        // then calls UpdateButton on Button_Lo and Messenger_Lo a second time and follows with
        // GirlCall.
        if (ES2.Exists("IbSave.txt?tag=Happines1"))
        {
           
            SystemLang();
			LocalSelec();
            
        }
        else
        {

            SystemLang();
			LocalSelec();
            GetComponent<Button_Lo>().UpdateButton();
            GetComponent<Messenger_Lo>().UpdateButton();
            
            GetComponent<SaveSystemIT>().GirlCall();

        }
    }

    /// <summary>
    /// Each handler follows the same order: set the index, reload and relabel through LocalSelec,
    /// then GirlCall, so GirlCall runs after the new data is in place.
    /// </summary>
    public void Localselscter_English()
    {
        Local_Con = 0;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }
    public void Localselscter_Korean()
    {
        Local_Con = 1;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }
    public void Localselscter_ChineseSimplified()
    {
        Local_Con = 2;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }
    public void Localselscter_ChineseTraditional()
    {
        Local_Con = 3;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }
    public void Localselscter_Japan()
    {
        Local_Con = 4;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }
    public void Localselscter_Thi()
    {
        Local_Con = 5;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }
    public void Localselscter_Vietnam()
    {
        Local_Con = 6;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }
    public void Localselscter_Russia()
    {
        Local_Con = 7;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }
    public void Localselscter_Spanish()
    {
        Local_Con = 8;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }
    public void Localselscter_Arabic()
    {
        Local_Con = 9;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }

    public void Localselscter_Po()
    {
        Local_Con = 10;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }

    public void Localselscter_Ge()
    {
        Local_Con = 11;
        LocalSelec();
        GetComponent<SaveSystemIT>().GirlCall();
    }



    /// <summary>
    /// Overwrites Local_Con from Application.systemLanguage, discarding any earlier choice. It
    /// yields values 0–9 only; 10 and 11 are reached solely through Localselscter_Po and
    /// Localselscter_Ge, and every language without its own case gets 0.
    /// </summary>
    public void SystemLang()
    {
        switch(Application.systemLanguage)
        {
        case SystemLanguage.English:
            {
                Local_Con = 0;
                break;
            }
        case SystemLanguage.Korean:
        {
                Local_Con = 1;
                break;
            }
        case SystemLanguage.ChineseSimplified:
            {
                Local_Con = 2;
                break;
            }
        case SystemLanguage.ChineseTraditional:
            {
                Local_Con = 3;
                break;
            }
        case SystemLanguage.Japanese:
            {
                Local_Con = 4;
                break;
            }
        case SystemLanguage.Thai:
            {
                Local_Con = 5;
                break;
            }
        case SystemLanguage.Vietnamese:
            {
                Local_Con = 6;
                break;
            }
        case SystemLanguage.Russian:
            {
                Local_Con = 7;
                break;
            }
         
        case SystemLanguage.Spanish:
            {
                Local_Con = 8;
                break;
            }
        case SystemLanguage.Indonesian:
            {
                Local_Con = 9;
                break;
            }
        case SystemLanguage.Portuguese:
            {
                Local_Con = 0;
                break;
            }
        case SystemLanguage.German:
            {
                Local_Con = 0;
                break;
            }

        default:
            {
                Local_Con = 0;
                break;
            }
        }
    }



    /// <summary>
    /// Every component listed must be on this GameObject: GetComponent returns null for a missing
    /// one, the call on it throws, and the chain stops there with later components left
    /// unrefreshed. Data readers reload first, then the button and box helpers, then the label,
    /// then InappCost.
    /// </summary>
    public void LocalSelec()
    {
        GetComponent<LandXml>().LocalChange();
		GetComponent<AccoplishXml>().LocalChange();
        GetComponent<CheerXml>().LocalChange();
        GetComponent<GirlXml>().LocalChange();
        GetComponent<Item_Info>().LocalChange();
        GetComponent<ItemValueXml>().LocalChange();
        GetComponent<Management_Info_Xml>().LocalChange();
        GetComponent<MyTalkXml>().LocalChange();
        GetComponent<ShopItemXml>().LocalChange();
        GetComponent<TutoXml>().LocalChange();
        GetComponent<Value_XML>().LocalChange();
        GetComponent<Tutostart>().LocalChange();
        GetComponent<MessengerTextXml>().LocalChange();
        GetComponent<middleTextXml>().LocalChange();
        GetComponent<OtherTextXml>().LocalChange();
        GetComponent<GirlMessegeXml>().LocalChange();
        
        GetComponent<Messenger_Lo>().UpdateButton();
        GetComponent<GirlMessenger_Lo>().UpdateButton();
        GetComponent<Button_Lo>().UpdateButton();
        GetComponent<Messenger_Lo_Middle>().UpdateButton();
        GetComponent<GirlOtherTalk_Box>().LocalChange();
        LocalSelec_Text();
		GetComponent<InappCost>().Update_Cost();
    }
    /// <summary>
    /// Shows the name for the current index in LocalText. For an index outside 0–11 the default
    /// resets Local_Con to 0 but leaves the label text unchanged, and by then the data readers have
    /// already loaded their fallback assets.
    /// </summary>
    public void LocalSelec_Text()
    {
        switch (Local_Con)
        {
            case (0):
                LocalText.text = "Englsh";
                break;

            case (1):
                LocalText.text = "한국어";
                break;

            case (2):
                LocalText.text = "简体中文";
                break;

            case (3):
                LocalText.text = "繁體中文";
                break;

            case (4):
                LocalText.text = "日本";
                break;

            case (5):
                LocalText.text = "ไทย";
                break;

            case (6):
                LocalText.text = "Tiếng Việt";
                break;

            case (7):
                LocalText.text = "русский";
                break;

            case (8):
                LocalText.text = "Español";
                break;

            case (9):
                LocalText.text = "Indonesia";
                break;

            case (10):
                LocalText.text = "Englsh";
                break;

            case (11):
                LocalText.text = "Englsh";
                break;

            default:
                Local_Con = 0;
                break;
        }
    }

}
