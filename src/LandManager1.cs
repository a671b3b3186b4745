/*
 * Drives one land slot of a scrolling grid by reading the matching grid item from LandList,
 * sorting it into LandInt, and showing the name, tint and stats that fit that state. Start finds
 * the slot, then schedules ItemNo and LoadActive 0.1 s later. ItemNo derives LandInt from which
 * objects are active, and LoadActive writes LandInt back onto the grid item's Land and Empt
 * children. PerChagedUpgrade_1 hands LandNo and LandInt to Land_Manager1 and opens the land popup,
 * or flashes a not-ready message when the grid item is inactive.
 */
using UnityEngine;

public class LandManager1 : MonoBehaviour
{
    public GameObject CantDoit;
    public GameObject popUpSound;
    public GameObject LandWindows;
    public GameObject ThisButton;
    public GameObject click;
    public UILabel Land_Name;

    public GameObject ChildTs;
    public buildEffect buildEffect;
    public LandXml landXml;

    public GameObject notReady;
    public GameObject unknown;
    private bool LandAble = true;
    private bool BuyAble = true;

    public GameObject UnKnown_Building;
    public GameObject knowBuilding;
    public GameObject Land;
    public GameObject Unknown;
    public LandXml land_xml;


    /// <summary>
    /// Index into LandList.landList on the click object. It picks which grid item this slot
    /// mirrors, and it must be in range or every lookup here throws.
    /// </summary>
    public int gridNo;

    /// <summary>
    /// Index into Lands of both LandXml references. Name and stats are read from it only in state
    /// 2, and it is passed to Land_Manager1 as LandsNo.
    /// </summary>
    public int LandNo;
    public GameObject gridItems;
    public UICenterOnChild myGrid;

    public int itemNo;
    private GameObject popUpWindows;

    /// <summary>
    /// Slot state: 0 when the grid item is inactive, 1 when it is active but its Land child is not,
    /// 2 when both are active. ItemNo sets it, LoadActive reads it, and it is passed on as LandMe.
    /// </summary>
    public int LandInt;
    /// <summary>
    /// These four stats are copied from the land record in state 2 and zeroed in states 0 and 1.
    /// </summary>
    public long CriPer0;
    public float CriPow0;
    public float TicValue0;
    public float ClickValue0;
    private void Start()
    {

        gridItems = click.GetComponent<LandList>().landList[gridNo];
        // knowBuilding is this object's own Land child, whose sprite carries the tint; the Land
        // looked up later is the grid item's child, a different object.
        knowBuilding = gameObject.transform.Find("Land").gameObject;
        // Both run 0.1 s later rather than now. LoadActive acts on whatever LandInt holds when it
        // runs, so it needs ItemNo to have sorted the slot first.
        Invoke("ItemNo", 0.1f);
        Invoke("LoadActive", 0.1f);
    }
    public void ItemNo()
    {
        // Looked up again on each call, so a changed landList entry is picked up.
        gridItems = click.GetComponent<LandList>().landList[gridNo];
        UnKnown_Building = gridItems.transform.Find("Empt").gameObject;
        land_xml = click.GetComponent<LandXml>();       

        // Sorting rule: an inactive grid item gives state 0, an active one with an inactive Land
        // child gives 1, and both active gives 2.
        if (gridItems.activeSelf)
        {          
             UnKnown_Building = gridItems.transform.Find("Empt").gameObject;
             Land = gridItems.transform.Find("Land").gameObject;
            if (Land.activeSelf)
            {
                UnKnown_Building.SetActive(false);
                unknown.SetActive(false);
                // The name comes from the LandXml on the click object, while the stats below come
                // from the landXml field set in the inspector.
                Land_Name.text = land_xml.Lands[LandNo].Name0;

                // Opaque white marks a known land; states 0 and 1 tint it black at low alpha.
                knowBuilding.GetComponent<UISprite>().color = new Color(1,1,1);
                knowBuilding.GetComponent<UISprite>().alpha = 1;

                // The (long) cast drops any fractional part, so 2.9 becomes 2.
                CriPer0 = (long)landXml.Lands[LandNo].CriPer0;
                CriPow0 = landXml.Lands[LandNo].CriPow0;
                TicValue0 = landXml.Lands[LandNo].TicValue0;
                ClickValue0 = landXml.Lands[LandNo].ClickValue0;
                LandInt = 2;

            }
            else
            {              
                UnKnown_Building.SetActive(true);
                unknown.SetActive(false);
                // In state 1, localized string 164 is shown in place of the name; state 0 uses
                // string 68.
                Land_Name.text = click.GetComponent<Button_Lo>().Localstring[164];
                LandInt = 1;

                knowBuilding.GetComponent<UISprite>().color = new Color(0,0,0);
                knowBuilding.GetComponent<UISprite>().alpha = 0.3f;


                CriPer0 = 0;
                CriPow0 = 0;
                TicValue0 = 0;
                ClickValue0 = 0;
            }
        }
        else
        {

            UnKnown_Building.SetActive(true);
            unknown.SetActive(true);
            Land_Name.text = click.GetComponent<Button_Lo>().Localstring[68];


            knowBuilding.GetComponent<UISprite>().color = new Color(0, 0, 0);
            knowBuilding.GetComponent<UISprite>().alpha = 0.8f;
            LandInt = 0;


            // These later assignments win, so this branch leaves the sprite black at alpha 0.3.
            knowBuilding.GetComponent<UISprite>().color = new Color(0, 0, 0);
            knowBuilding.GetComponent<UISprite>().alpha = 0.3f;


            CriPer0 = 0;
            CriPow0 = 0;
            TicValue0 = 0;
            ClickValue0 = 0;
        }     
    }






    /// <summary>
    /// Opens the detail popup for this slot. Both branches close the active objects tagged Card and
    /// PopUp (FindWithTag returns one active match or null), restart popUpSound and push this slot
    /// into Land_Manager1. They differ in AbleLand, the popup delay and the not-ready message.
    /// </summary>
    public void PerChagedUpgrade_1()
    {
        if (gridItems.activeSelf)
        { 
            popUpWindows = GameObject.FindWithTag("Card");

            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }

            popUpWindows = GameObject.FindWithTag("PopUp");

            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
            // Turning the object off and on runs its OnEnable again, which restarts whatever it
            // plays when enabled.
            popUpSound.SetActive(false);
            popUpSound.SetActive(true);
            // LandsNo and LandMe are written before GirlsNo and LandAlpha run, so anything those
            // methods read from them reflects this slot.
            LandWindows.GetComponent<Land_Manager1>().LandsNo = LandNo;

            LandWindows.GetComponent<Land_Manager1>().LandMe = LandInt;

            LandWindows.GetComponent<Land_Manager1>().GirlsNo();

            LandWindows.GetComponent<Land_Manager1>().LandAlpha();

            LandWindows.GetComponent<Land_Manager1>().AbleLand = true;

            Land = gridItems.transform.Find("Land").gameObject;


          // Scrolls the grid to this item; the popup opens 0.7 s later.
          myGrid.CenterOn(gridItems.transform);
            // PopUp-tagged objects are closed a second time just before the popup is scheduled.
            popUpWindows = GameObject.FindWithTag("PopUp");

            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
            Invoke("Popup", 0.7f);
        }
        else
        {            
            popUpWindows = GameObject.FindWithTag("Card");

            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }

            popUpWindows = GameObject.FindWithTag("PopUp");

            if (popUpWindows != null)
            {
                popUpWindows.SetActive(false);
            }
            popUpSound.SetActive(false);
            popUpSound.SetActive(true);
            LandWindows.GetComponent<Land_Manager1>().LandsNo = LandNo;
            LandWindows.GetComponent<Land_Manager1>().LandMe = LandInt;
            LandWindows.GetComponent<Land_Manager1>().GirlsNo();
            LandWindows.GetComponent<Land_Manager1>().LandAlpha();
            Land = gridItems.transform.Find("Land").gameObject;

            // Inactive grid item: the popup opens almost at once, AbleLand is cleared and string
            // 146 is flashed on notReady.
            Invoke("Popup", 0.01f);

            unknown.SetActive(true);

            LandWindows.GetComponent<Land_Manager1>().AbleLand = false;
            notReady.SetActive(true);
            notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[146];
            // Each tween is reset before PlayForward, so the flash starts over even if an earlier
            // one is still running.
            notReady.GetComponent<TweenAlpha>().ResetToBeginning();
            notReady.GetComponent<TweenAlpha>().PlayForward();
            notReady.GetComponent<TweenScale>().ResetToBeginning();
            notReady.GetComponent<TweenScale>().PlayForward();

            click.GetComponent<Click>().OptionIcon_1.GetComponent<TweenAlpha>().PlayForward();
            click.GetComponent<Click>().OptionIcon_2.GetComponent<TweenAlpha>().PlayForward();

            Invoke("NotreadyFalse", 3f);
        }  
    }

    /// <summary>
    /// Hides notReady only if its alpha tween value is 0.1 or lower. Otherwise the message stays
    /// visible and nothing checks again.
    /// </summary>
    void NotreadyFalse()
    {
        if (0.1f >= notReady.GetComponent<TweenAlpha>().value)
        {
            notReady.SetActive(false);
        }
    }

    /// <summary>
    /// Called only through Invoke by its name string, so renaming it breaks both delayed calls.
    /// </summary>
    void Popup()
    {
        ThisButton.GetComponent<PopUpAble>().OnclickLand();
    }

    /// <summary>
    /// Writes LandInt back onto the grid item: states 0 and 1 turn its Land child off and Empt on,
    /// and state 2 does the reverse and reloads the name and stats. A LandInt outside 0 to 2
    /// matches no case and changes nothing beyond the cached lookups.
    /// </summary>
    public void LoadActive()
    {
        land_xml = click.GetComponent<LandXml>();
        gridItems = click.GetComponent<LandList>().landList[gridNo];
        UnKnown_Building = gridItems.transform.Find("Empt").gameObject;



        switch (LandInt)
        {
            case 0:
                // Only state 0 turns on this slot's own unknown overlay.
                unknown.SetActive(true);
                UnKnown_Building.SetActive(true);
                Land_Name.text = click.GetComponent<Button_Lo>().Localstring[68];
                Land = gridItems.transform.Find("Land").gameObject;
                Unknown = gridItems.transform.Find("Empt").gameObject;

                CriPer0 = 0;
                CriPow0 = 0;
                TicValue0 = 0;
                ClickValue0 = 0;

                Unknown.SetActive(true);
                LandInt = 0;

                knowBuilding.GetComponent<UISprite>().color = new Color(0, 0, 0);
                knowBuilding.GetComponent<UISprite>().alpha = 0.3f;
                Land.SetActive(false);
                break;

            case 1:
                unknown.SetActive(false);
                UnKnown_Building.SetActive(true);
                Land_Name.text = click.GetComponent<Button_Lo>().Localstring[164];
                Land = gridItems.transform.Find("Land").gameObject;
                Unknown = gridItems.transform.Find("Empt").gameObject;


                Unknown.SetActive(true);

                knowBuilding.GetComponent<UISprite>().color = new Color(0, 0, 0);
                knowBuilding.GetComponent<UISprite>().alpha = 0.3f;


                CriPer0 = 0;
                CriPow0 = 0;
                TicValue0 = 0;
                ClickValue0 = 0;
      
                Land.SetActive(false);
                break;


            case 2:
                unknown.SetActive(false);
                UnKnown_Building.SetActive(false);
                Land_Name.text = land_xml.Lands[LandNo].Name0;
                CriPer0 = (long)landXml.Lands[LandNo].CriPer0;
                CriPow0 = landXml.Lands[LandNo].CriPow0;
                TicValue0 = landXml.Lands[LandNo].TicValue0;
                ClickValue0 = landXml.Lands[LandNo].ClickValue0;
                Land = gridItems.transform.Find("Land").gameObject;
                Unknown = gridItems.transform.Find("Empt").gameObject;
                Unknown.SetActive(false);
                Land.SetActive(true);
                knowBuilding.GetComponent<UISprite>().color = new Color(1, 1, 1);
                knowBuilding.GetComponent<UISprite>().alpha = 1;
                break;
        }

    }
}
