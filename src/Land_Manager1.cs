/*
 * Drives the land purchase window. It loads the selected land's stats from landXml, decides
 * whether the player can buy it, and draws the panel for one of three states. LandsNo picks the
 * land being viewed, and LandMe copies that land button's LandInt: 0 shows placeholders, 1 shows
 * the name and cost, and 2, which a purchase sets, shows full details. UnitUpGrade is the purchase
 * path: it reloads data, branches on ownership, AbleLand and gold, then re-sums every land's
 * bonuses into click and redraws. LavelUp always calls LandAlpha first, and LandAlpha re-targets
 * girlAlpha at the selected building.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class Land_Manager1 : MonoBehaviour
{

    public GameObject UILableCriPer; // 치명률
    public GameObject UILableCriPow; // 치명v
    public GameObject UILableperSec;
    public GameObject UILableClick;  // 클릭
    public GameObject CostLable;     // 임대비
    public GameObject TitleLable;
    public GameObject UpButton;
    public GameObject Tuto;
    public GameObject GetIt;
    public GameObject CantDoIt;
    public GameObject IsBuy;

    public GameObject Unknown;

    public GameObject EffPos;
    public GameObject flash;
    public GoldPerSec goldPerSec;
    public Click click;
    public EventController eventController;
    public PopUpAble level;
    public LandXml landXml;
    public GameObject landWindows;
    public GameObject notReady;

    /// <summary>
    /// There is one entry per land, indexed by LandsNo; each entry must carry a LandManager1, whose
    /// LandInt holds that land's state and whose Land child is switched on when the land is bought.
    /// </summary>
    public GameObject[] landButton;

    public UILabel girlname;
    public UILabel girlInfo;
    public UILabel girlLv;
    public UILabel girlgrade;
    public UILabel girlCriPer;
    public UILabel girlCriPow;
    public UILabel girlTicValue;
    public UILabel girlClickValue;
    public UILabel girlCost;
    public GameObject girlAlpha;

    public int LandMe;    //차지한 땅
    public int LandsNo;   //타겟 받은 땅
    
    public string GirlGrade;
    public string GirlName;
    public string GirlInfo;
    public ulong GirlLv;        //땅 레벨..

    public ulong CriPer0;
    public float CriPow0;      //오르는 치명력
    public float TicValue0;      //오르는 틱    
    public float ClickValue0; //오르는 클릭력

    public ulong GirlCost;            //땅 임대 비용

    public bool AbleLand;

    /// <summary>
    /// These totals are filled by Load_Land_Value from every land button and then copied into
    /// click.
    /// </summary>
    public long CriPer0_;       //토탈?..
    public float CriPow0_;
    public float TicValue0_;
    public float ClickValue0_;
    
    GameObject activeLandBuiding;
    public LandBuildingList LandBuil;

    int LandListInt;
    /// <summary>
    /// Number of land buttons whose LandInt is 2, as counted by AbleLands.
    /// </summary>
    public int AbleLandsint;
    void Start()
    {
        // The panel starts in state 0 until UnitUpGrade copies a button's LandInt into LandMe.
        LandMe = 0;
    }

    /// <summary>
    /// Resets the five caption labels to their localized text, copies name, info, level, bonuses
    /// and cost for landXml.Lands[LandsNo] into the Girl fields, and redraws through LavelUp;
    /// LandsNo must be a valid index into landXml.Lands.
    /// </summary>
    public void GirlsNo()
    {
        UILableCriPer.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[9];
        UILableCriPow.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[8];
        UILableperSec.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[62];
        UILableClick.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[63];
        CostLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[100];

        GirlName = landXml.Lands[LandsNo].Name0;
        GirlInfo = landXml.Lands[LandsNo].Info;
        GirlLv = landXml.Lands[LandsNo].Lv0;
        CriPer0 = landXml.Lands[LandsNo].CriPer0;
        CriPow0 = landXml.Lands[LandsNo].CriPow0;
        TicValue0 = landXml.Lands[LandsNo].TicValue0;
        ClickValue0 = landXml.Lands[LandsNo].ClickValue0;
        GirlCost = landXml.Lands[LandsNo].Cost0;

        // While the tutorial's Land_3 object is active and LandAble is 0, the land costs nothing;
        // in every other case the XML cost is kept. For example, a Cost0 of 500 becomes 0 in that
        // step, so the gold check in UnitUpGrade passes with any balance of zero or more.
        if(Tuto.GetComponent<TuTotialManager>().Land_3.activeSelf == true)
        {
            if(Tuto.GetComponent<TuTotialManager>().LandAble == 0)
            {
                GirlCost = 0;
            }
            else{
                GirlCost = landXml.Lands[LandsNo].Cost0;
            }
        }
        else
        {
            GirlCost = landXml.Lands[LandsNo].Cost0;
        }
 
        LavelUp();
    }
    //땅을 살지 말지 결정해주는 버튼입니다.
    public void UnitUpGrade() 
    {
        // GirlsNo runs first so that GirlCost, including the tutorial price, is current before the
        // checks below.
        GirlsNo();
        LandMe = landButton[LandsNo].GetComponent<LandManager1>().LandInt;

        // An active Land object on the button means the land is already bought: this branch shows
        // Localstring[143], plays the flash and the effect at EffPos, and charges nothing.
        if( landButton[LandsNo].GetComponent<LandManager1>().Land.activeSelf == true )
        {
            notReady.SetActive( true );
            notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[143];
            notReady.GetComponent<TweenAlpha>().ResetToBeginning();
            notReady.GetComponent<TweenAlpha>().PlayForward();
            notReady.GetComponent<TweenScale>().ResetToBeginning();
            notReady.GetComponent<TweenScale>().PlayForward();

            // Turning IsBuy off and then on again re-runs its enable-time behaviour even if it was
            // already showing; GetIt and CantDoIt below are toggled the same way.
            IsBuy.SetActive( false );
            IsBuy.SetActive( true );

            // NotreadyFalse fires after 3 seconds and FlashFalse after 0.4 seconds; each hides its
            // object only if the object's TweenAlpha value has fallen to 0.1 or below by then.
            Invoke( "NotreadyFalse", 3.0f );
            flash.SetActive( true );
            flash.GetComponent<TweenAlpha>().ResetToBeginning();
            flash.GetComponent<TweenAlpha>().PlayForward();
            Invoke( "FlashFalse", 0.4f );
            // Both buildEffect targets point at EffPos before Upgread_Void runs.
            click.GetComponent<buildEffect>().ThisParent = EffPos;
            click.GetComponent<buildEffect>().gridItems = EffPos;
            click.GetComponent<buildEffect>().Upgread_Void();// 돈표시
            landWindows.GetComponentInChildren<TweenScale>().ResetToBeginning();
            landWindows.GetComponentInChildren<TweenScale>().PlayForward();
        }

        else if( AbleLand == true )
        {
            // A purchase needs AbleLand and enough gold, with the ulong cost cast to long for the
            // comparison. For example, 1,200 gold against a cost of 1,000 buys the land and leaves
            // 200.
            if( click.Gold >= (long)GirlCost )
            {
                // Activating the Land child and setting LandInt to 2 marks the land as bought; the
                // first branch above tests that same Land object on the next tap.
                landButton[LandsNo].GetComponent<LandManager1>().Land.SetActive( true );
                GirlLv = landXml.Lands[LandsNo].Lv0; 
                landButton[LandsNo].GetComponent<LandManager1>().LandInt = 2;

                click.Gold -= (long)GirlCost; 

                // LandMe still holds the value read before the purchase, so these redraws use the
                // old state; the layout for state 2 appears only at the final redraw after the
                // branches.
                GirlsNo();
                LavelUp();

                notReady.SetActive( true );
                notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[144];
                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();

                flash.SetActive( true );
                flash.GetComponent<TweenAlpha>().ResetToBeginning();
                flash.GetComponent<TweenAlpha>().PlayForward();

                GetIt.SetActive( false );
                GetIt.SetActive( true );
                Invoke( "FlashFalse", 0.4f );
                click.GetComponent<buildEffect>().ThisParent = EffPos;
                click.GetComponent<buildEffect>().gridItems = EffPos;
                click.GetComponent<buildEffect>().Upgread_Void();// 돈표시
                Invoke( "FlashFalse", 0.4f );
                landWindows.GetComponentInChildren<TweenScale>().ResetToBeginning();
                landWindows.GetComponentInChildren<TweenScale>().PlayForward();
                Invoke( "NotreadyFalse", 3.0f );
                // The save runs after gold is deducted and LandInt is set, so it records the
                // purchase.
                click.GetComponent<SaveSystemIT>().SaveIT();
            }
            else
            {
                // Not enough gold: the notice shows Localstring[145], CantDoIt is re-triggered,
                // and gold and land stay unchanged.
                notReady.SetActive( true );
                notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[145];
                notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                notReady.GetComponent<TweenAlpha>().PlayForward();
                notReady.GetComponent<TweenScale>().ResetToBeginning();
                notReady.GetComponent<TweenScale>().PlayForward();
                Invoke( "NotreadyFalse", 3.0f );
                landWindows.GetComponentInChildren<TweenScale>().ResetToBeginning();
                landWindows.GetComponentInChildren<TweenScale>().PlayForward();
                CantDoIt.SetActive( false );
                CantDoIt.SetActive( true );
            }
        }
        else
        {
            // AbleLand is false: the notice shows Localstring[146] and nothing is bought.
            notReady.SetActive( true );
            notReady.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[146];
            notReady.GetComponent<TweenAlpha>().ResetToBeginning();
            notReady.GetComponent<TweenAlpha>().PlayForward();
            notReady.GetComponent<TweenScale>().ResetToBeginning();
            notReady.GetComponent<TweenScale>().PlayForward();
            Invoke( "NotreadyFalse", 3.0f );
            CantDoIt.SetActive( false );
            CantDoIt.SetActive( true );
            landWindows.GetComponentInChildren<TweenScale>().ResetToBeginning();
            landWindows.GetComponentInChildren<TweenScale>().PlayForward();

        }

        // After every branch, LandMe is re-read from the button, the button updates itself through
        // ItemNo, all land bonuses are summed again and the panel is redrawn in the current state.
        LandMe = landButton[LandsNo].GetComponent<LandManager1>().LandInt;
        landButton[LandsNo].GetComponent<LandManager1>().ItemNo();
        Load_Land_Value();
        LavelUp();
    }

    /// <summary>
    /// Fills the panel according to LandMe. State 0 shows placeholder text and level "0". State 1
    /// shows the name, level, bonuses and cost. State 2 adds the info text and shows
    /// Localstring[149] on the button and in place of the cost. Any other LandMe value runs only
    /// LandAlpha.
    /// </summary>
    public void LavelUp()
    {
        LandAlpha();
        switch( LandMe )
        {

            // 없는 경우 ("???") ----------------------------------------------
            case 0:
                UpButton.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[150];
                girlLv.text = "0";
                Unknown.SetActive( true );
                UILableCriPer.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[9];
                UILableCriPow.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[8];
                UILableperSec.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[62];
                UILableClick.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[63];

                girlname.text = click.GetComponent<Button_Lo>().Localstring[72];
                girlInfo.text = click.GetComponent<Button_Lo>().Localstring[72];
                girlCriPer.text = click.GetComponent<Button_Lo>().Localstring[151];
                girlCriPow.text = click.GetComponent<Button_Lo>().Localstring[151];
                girlTicValue.text = click.GetComponent<Button_Lo>().Localstring[151];
                girlClickValue.text = click.GetComponent<Button_Lo>().Localstring[151];
                girlCost.text = click.GetComponent<Button_Lo>().Localstring[147];
            break;
            case 1:
                girlname.text = GirlName;
                girlInfo.text = click.GetComponent<Button_Lo>().Localstring[72];
                girlLv.text = Convert.ToString( GirlLv ); 

                UILableCriPer.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[9];
                UILableCriPow.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[8];
                UILableperSec.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[62];
                UILableClick.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[63];
                Unknown.SetActive( false );
                UpButton.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[150];
                // CriPer0 is scaled by 0.1 while the other bonuses are multiplied by 100 and cut
                // to int. For example, CriPer0 25 shows "+2.5%", and CriPow0 0.15 or 0.159 both
                // show "+15%".
                girlCriPer.text = "+" + Convert.ToString( 0.1f * CriPer0 ) + "%";
                girlCriPow.text = "+" + Convert.ToString( (int)( CriPow0 * 100 ) ) + "%";
                girlTicValue.text = "+" + Convert.ToString( (int)( TicValue0 * 100 ) ) + "%";
                girlClickValue.text = "+" + Convert.ToString( (int)( ClickValue0 * 100 ) ) + "%";

                if(Tuto.GetComponent<TuTotialManager>().Land_3.activeSelf == true)
                {
                    if(Tuto.GetComponent<TuTotialManager>().LandAble == 0)
                    {
                        CostLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[100];
                        girlCost.text = click.GetComponent<Button_Lo>().Localstring[148];
                    }
                    else{
                        CostLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[100];
                        // The custom format adds group separators, so 1234567 shows as 1,234,567;
                        // a cost of 0 formats as an empty string, and the free tutorial case above
                        // shows Localstring[148] instead.
                        girlCost.text = System.String.Format("{0:###,###,###}", GirlCost ) + click.GetComponent<Button_Lo>().Localstring[7];
                    }
                }
                else
                {
                    CostLable.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[100];
                    girlCost.text = System.String.Format("{0:###,###,###}", GirlCost ) + click.GetComponent<Button_Lo>().Localstring[7];
                }


            break;
            case 2:
                UILableCriPer.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[9];
                UILableCriPow.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[8];
                UILableperSec.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[62];
                UILableClick.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[63];

                girlname.text = GirlName;
                girlInfo.text = GirlInfo;
                girlLv.text = Convert.ToString( GirlLv ); 
                Unknown.SetActive( false );
                UpButton.GetComponent<UILabel>().text = click.GetComponent<Button_Lo>().Localstring[149];
                girlCriPer.text = "+" + Convert.ToString( 0.1f * CriPer0 ) + "%";
                girlCriPow.text = "+" + Convert.ToString( (int)( CriPow0 * 100 ) ) + "%";
                girlTicValue.text = "+" + Convert.ToString( (int)( TicValue0 * 100 ) ) + "%";
                girlClickValue.text = "+" + Convert.ToString( (int)( ClickValue0 * 100 ) ) + "%";
                girlCost.text = click.GetComponent<Button_Lo>().Localstring[149];

            break;


        }
    }

    /// <summary>
    /// landActive runs first because it hides every building and re-targets girlAlpha; the selected
    /// building is then shown dark at 0.3 alpha in states 0 and 1, and white at full alpha in state
    /// 2.
    /// </summary>
    public void LandAlpha()
    {

        landActive();

        girlAlpha.SetActive( true );
        

        switch( LandMe )
        {

            // 없는 경우 ("???") ----------------------------------------------
            case 0:
                girlAlpha.GetComponent<UISprite>().color = new Color( 0.0f, 0.0f, 0.0f );
                girlAlpha.GetComponent<UISprite>().alpha = 0.3f;
            break;
            case 1:
                girlAlpha.GetComponent<UISprite>().color = new Color( 0.0f, 0.0f, 0.0f );
                girlAlpha.GetComponent<UISprite>().alpha = 0.3f;
            break;
            case 2:
                girlAlpha.GetComponent<UISprite>().color = new Color( 1.0f, 1.0f, 1.0f );
                girlAlpha.GetComponent<UISprite>().alpha = 1.0f;
            break;
        }
    }

    void NotreadyFalse()
    {
        if( notReady.GetComponent<TweenAlpha>().value <= 0.1f )
        {
             notReady.SetActive( false );
        }
    }

    void FlashFalse()
    {
        if( flash.GetComponent<TweenAlpha>().value <= 0.1f )
        {
             flash.SetActive( false );
        }
    }

    /// <summary>
    /// Deactivates every land building, then assigns girlAlpha to landBuildingList[LandsNo], so
    /// LandsNo must also be a valid index into that list.
    /// </summary>
    public void landActive()
    {
        LandListInt = 0;

        while( LandListInt != LandBuil.landBuildingList.Length )
        {
            LandBuil.landBuildingList[ LandListInt ].SetActive( false );
            LandListInt++;
        }

        girlAlpha = LandBuil.landBuildingList[LandsNo];
    }

    /// <summary>
    /// Counts the buttons whose LandInt is 2; for example, buttons with LandInt 2, 0 and 2 give
    /// AbleLandsint 2.
    /// </summary>
    public void AbleLands()
    {
        int i = 0;
        AbleLandsint = 0;

        for( ; i != landButton.Length; i++ )
        {
            if( landButton[i].GetComponent<LandManager1>().LandInt == 2 )
            {
                AbleLandsint++;
            }
        }
    }

    /// <summary>
    /// The totals are zeroed before summing, so repeated calls recompute them rather than add to
    /// them. Every button's LandManager1 values are summed whatever its LandInt, and the results
    /// overwrite click's LandCri, LandCriPer, LandClickPer and LandTicPer.
    /// </summary>
    public void Load_Land_Value()
    {
        int  i = 0;

        CriPer0_ = 0;
        CriPow0_ = 0.0f;
        TicValue0_ = 0.0f;
        ClickValue0_ = 0.0f;

        for( ; i != landButton.Length; i++ )
        {
            CriPer0_ += landButton[i].GetComponent<LandManager1>().CriPer0;
            CriPow0_ += landButton[i].GetComponent<LandManager1>().CriPow0;
            TicValue0_ += landButton[i].GetComponent<LandManager1>().TicValue0;
            ClickValue0_ += landButton[i].GetComponent<LandManager1>().ClickValue0;
        }

        click.LandCri = CriPow0_;
        click.LandCriPer = CriPer0_;
        click.LandClickPer = ClickValue0_;
        click.LandTicPer = TicValue0_;
    }
}
