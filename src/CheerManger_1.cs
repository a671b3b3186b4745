/*
 * Levels one cheer upgrade, up to level 200. Stats come from value.CheerValue indexed by count, so
 * that table needs entries 0 through 200. PerChagedUpgrade spends Gold, steps count, reloads cost
 * and tick value, plays effects and saves. PerChagedUpgrade_ reloads the same fields without
 * spending, pushes tickValue into cheerUp, and refreshes the info window and button labels. Start
 * calls PerChagedUpgrade_ after 0.2 s to fill the labels at launch.
 */
using UnityEngine;

public class CheerManger_1 : MonoBehaviour {

	public GameObject CantDoit;
	public GameObject UpSound;
	public GameObject notReady;

	public CheerUp cheerUp;
	public Click click;
	public CheerXml value;
	public UILabel floor_Name;
	public UILabel floor_Level;
	public UILabel floor_cost;
	public UILabel floor_poWer;

	public GameObject center;
	public buildEffect buildEffect;

    public GameObject CheerUpEff;
    GameObject CheerUpEff_;

    public float nextTicValue;
	public UILabel itemInfo;


    public ulong cost;
    public ulong clickPower;
    public ulong tickValue;
	public int count;

	public string itemName;

	public Myinfo Myinfo;

	public GameObject CheerGirl;

	// Use this for initialization
	void Start () {

		Invoke ("PerChagedUpgrade_", 0.2f);
	}

	public void UpdateButton(){
			// A count of 200 is the top level. Below it the label shows count+1, so a count of 0
			// reads "Lv: 1". Cost is grouped with commas, so 1234567 shows as 1,234,567.
			if (count != 200){
				floor_Name.text = click.GetComponent<Button_Lo>().Localstring [177];
				floor_Level.text = "Lv: " + (count+1);
				floor_cost.text = click.GetComponent<Button_Lo>().Localstring [100]+" : " + string.Format ("{0:###,###,###}", cost) +click.GetComponent<Button_Lo>().Localstring [7];
                floor_poWer.text = nextTicValue + string.Empty;
			}
			else{
				floor_Name.text = click.GetComponent<Button_Lo>().Localstring [177];
				floor_Level.text = "Lv: Max";
				floor_cost.text = "Max";
                floor_poWer.text = nextTicValue + string.Empty;
			}
	}

    public void PerChagedUpgrade(){

        if (count != 200)
        {
            // Cost is cast to long both to compare with Gold and to subtract from it.
            if (click.Gold >= (long)cost) {
                    // Switching the sound object off and then on retriggers it on every buy.
                    UpSound.SetActive(false);
                    UpSound.SetActive(true);
                    click.Gold -= (long)cost;
                    // count is raised before the table is read, so the new cost is the price of
                    // the level after this one.
                    count++;
                    nextTicValue = value.CheerValue[count].Value0;
                    cost = value.CheerValue[count].Cost0;
                    tickValue = value.CheerValue[count].Value0;
                    cheerUp.sliderVallue_Try = tickValue;
					PerChagedUpgrade_ ();
                    click.VoidClick();
                    IsCheerUP();
                    cheerUp.Void_Fire();
				    click.GetComponent<SaveSystemIT>().SaveIT ();

            }
            else {
                    CantDoit.SetActive(false);
                    CantDoit.SetActive(true);

                    notReady.SetActive(true);
				    notReady.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo> ().Localstring [4];
                    notReady.GetComponent<TweenAlpha>().ResetToBeginning();
                    notReady.GetComponent<TweenAlpha>().PlayForward();
                    notReady.GetComponent<TweenScale>().ResetToBeginning();
                    notReady.GetComponent<TweenScale>().PlayForward();
                    Invoke("NotreadyFalse", 3f);
            }
        }
        else {
            // At the top level no Gold is spent, and the stats are simply reloaded from entry 200.
            count = 200;
            nextTicValue = value.CheerValue[count].Value0;
            cost = value.CheerValue[count].Cost0;
            tickValue = value.CheerValue[count].Value0;
            cheerUp.sliderVallue_Try = tickValue;
            PerChagedUpgrade_();
            click.VoidClick();
        }
        UpdateButton();
    }
    
    public void PerChagedUpgrade_(){

        if (count != 200)
        {
            cost = value.CheerValue[count].Cost0;
            tickValue = value.CheerValue[count].Value0;
            nextTicValue = value.CheerValue[count].Value0;
            cheerUp.sliderVallue_Try = tickValue;
        }
        else{
            count = 200;
            tickValue = value.CheerValue[count].Value0;
            nextTicValue = value.CheerValue[count].Value0;
            cheerUp.sliderVallue_Try = tickValue;
        }
		cheerUp.CheerCal ();
        cheerUp.Void_Fire();
        UpDateWindow();
        UpdateButton ();
    }

	public void IsCheerUP()
	{
        // Only one effect exists at a time. A second buy within the 1 s before CheerOff only
        // reactivates the girl.
        if (CheerUpEff_ == null) {
            CheerUpEff_ = Instantiate(CheerUpEff);
            CheerUpEff_.transform.SetParent(center.transform);
            CheerUpEff_.transform.localScale = new Vector3(2, 2, 0);
            CheerUpEff_.transform.localPosition = new Vector3(0, 0, 0);
			Invoke ("CheerOff", 1f);
        }
		CheerGirl.SetActive (true);
	}

	public void CheerOff(){
		CheerGirl.SetActive (false);
        Destroy(CheerUpEff_,0);
    }

	void UpDateWindow()
	{
		Myinfo.Name = click.GetComponent<Button_Lo>().Localstring [177];
		Myinfo.cost = System.Convert.ToString(cost); 
		Myinfo.Value = System.Convert.ToString(value.CheerValue[count].Value0); 
		Myinfo.Info = value.CheerValue[1].Name0;
		Myinfo.TargetBuilding = 1;
		Myinfo.clickd = click;
	}

    void NotreadyFalse()
    {
        // Hides the warning only once its fade has brought alpha down to 0.1 or lower; otherwise
        // it stays visible.
        if(0.1f >= notReady.GetComponent<TweenAlpha>().value)
        notReady.SetActive(false);
    }
}
