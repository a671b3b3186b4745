/*
 * Plays the visual feedback for taps, level-ups and upgrades in a scrolling building list. The
 * delay methods turn off eventContoller.EventOn, center myGrid on gridItems, and schedule the
 * matching effect with Invoke. The effect paths turn EventOn back on through EventTrue about 1 s
 * later. Effects are spawned from prefabs under ThisParent or click, played with their tweens, and
 * destroyed after 0.75 to 1.5 s. The current building is
 * upgradeManager.Buildings[upgradeManager.buildingFroor].
 */
using UnityEngine;

public class buildEffect : MonoBehaviour {
	public GameObject levelUp_Auto;
	public EventController eventContoller;
	public GameObject ThisParent;
	public Click click;
	public ItemManager itemManager;
    public GameObject TouchEffect;
	public UpgradeManager upgradeManager;
    public GameObject upgradeItem;
	public GameObject upgradeItemBuiding;
	public GameObject Ending_;
	public GameObject levelUp;
	public GameObject Upgrade;
	public GameObject Upgrade1;
	private GameObject levelUp_;
	private GameObject Upgrade_;
	public GameObject TouchCoin;
	public GameObject coineffct;
    public float forecX_,forecY_;
    public float ScaleX,ScaleXTo;
    public float liveTime;

	public float tweenRotation;


    /// <summary>
    /// Cleared by BuildEffectCol and BuildEffectCol_Auto and set again by BuildingScaleSet. The
    /// building tweens in LevelUpBuilding and UpgreadItem replay only while it is true.
    /// </summary>
    public bool levelable;

    public UICenterOnChild myGrid;
    public GameObject gridItems;
    
    //효과나 날라가는 위치
    public Vector3 effectPosition;
	public Vector3 upgradePosition;
    
    //마우스의 포지션
    public Vector3 MousePosition;

    public GameObject GetZem_;

    float randomColorR,randomColorG,randomColorB;

    private AddForceCoin addCoin_;

    private Vector2 forceXY;
    private GameObject TouchEffect_;
    private GameObject TouchCoin_;
    private GameObject coineffct_;
	private GameObject Shine_;

    //캐릭터 터치
	public void CharTouch(){
		// Unlike the other entry points, this neither blocks events nor recenters the grid;
		// BuildEffectCol still re-enables events after 1 s.
		Invoke ("BuildEffectCol", 0.3f);
	}

    //기본 업그레이드 연출
	public void Zem_GetEff(){
		// Events stay blocked until EventTrue runs, 1 s after the scheduled effect starts.
		eventContoller.EventOn = false;	
		myGrid.CenterOn(gridItems.transform);
        // If gridItems already sits at a rounded y from -2 to 2 (1.4 rounds to 1), the effect
        // plays after 0.2 s. At y 2.6, which rounds to 3, it waits 1 s, giving a list that still
        // has to scroll time to move. Every delay method below makes the same choice.
        if (Mathf.Round(gridItems.transform.position.y) >= -2f && Mathf.Round(gridItems.transform.position.y) <= 2f)
		{
			Invoke ("BuildEffectCol", 0.2f);
		}
		else{
			Invoke ("BuildEffectCol", 1f);
		}
    }

	public void LevelUpDelay_Auto(){
		eventContoller.EventOn = false;	
		myGrid.CenterOn(gridItems.transform);
		if (Mathf.Round(gridItems.transform.position.y) >= -2f && Mathf.Round(gridItems.transform.position.y) <= 2f)
		{
			Invoke ("LevelUpBuilding_Auto", 0.2f);
		}
		else{
			Invoke ("LevelUpBuilding_Auto", 1f);
		}
	}

	public void LevelUpDelay_Auto_New(){
		eventContoller.EventOn = false;	
		myGrid.CenterOn(gridItems.transform);
		if (Mathf.Round(gridItems.transform.position.y) >= -2f && Mathf.Round(gridItems.transform.position.y) <= 2f)
		{
			Invoke ("BuildEffectCol_Auto", 0.2f);
			// Both invokes share one delay, so the column effect and the auto level-up fire
			// together.
			Invoke ("LevelUpBuilding_Auto", 0.2f);
		}
		else{
			Invoke ("BuildEffectCol_Auto", 1f);
			Invoke ("LevelUpBuilding_Auto", 1f);
		}
	}

    //기본 업그레이드 연출
    public void LevelUpDelay(){
		eventContoller.EventOn = false;	
		myGrid.CenterOn(gridItems.transform);
		if (Mathf.Round(gridItems.transform.position.y) >= -2f && Mathf.Round(gridItems.transform.position.y) <= 2f)
        {
            Invoke("LevelUpBuilding", 0.2f);
        }
        else{
            Invoke("LevelUpBuilding", 1f);
        }
    }

    //기본 업그레이드 연출
    public void LevelUpDelay_(){
		eventContoller.EventOn = false;	
		myGrid.CenterOn(gridItems.transform);
		if (Mathf.Round(gridItems.transform.position.y) >= -2f && Mathf.Round(gridItems.transform.position.y) <= 2f)
		{
			Invoke ("BuildEffectCol_Auto", 0.2f);
			Invoke ("LevelUpBuilding_Auto", 0.2f);
		}
		else{
			Invoke ("BuildEffectCol_Auto", 1f);
			Invoke ("LevelUpBuilding_Auto", 1f);
		}
	}

	public void LevelUpDelay_For_End(){
		eventContoller.EventOn = false;	
		myGrid.CenterOn(gridItems.transform);
		if (Mathf.Round(gridItems.transform.position.y) >= -2f && Mathf.Round(gridItems.transform.position.y) <= 2f)
		{
			Invoke ("BuildEffectCol_Auto", 0.2f);
		}
		else{
			Invoke ("BuildEffectCol_Auto", 1f);
		}
	}

	public void EventTrue(){
		// Scheduled 1 s after each effect, so EventOn stays false for the length of the effect.
		eventContoller.EventOn = true;
	}

	//기본 업그레이드 연출
	public void LevelUpBuilding(){
		// Primes the tween's from and to values before it is rewound and replayed.
		BuildingScaleSet ();
		if (levelable) {
			upgradeManager.Buildings [upgradeManager.buildingFroor].GetComponent<TweenScale> ().ResetToBeginning();
			// A 0.2 s duration gives a quick pop from 1.1 back to normal scale.
			upgradeManager.Buildings [upgradeManager.buildingFroor].GetComponent<TweenScale> ().duration = 0.2f;
			upgradeManager.Buildings[upgradeManager.buildingFroor].GetComponent<TweenScale>().PlayForward();
		}
		LevelUp ();
		Invoke ("EventTrue", 1f);
	}

	public void LevelUpBuilding_Auto(){
		BuildingScaleSet ();
		if (levelable) {
			upgradeManager.Buildings [upgradeManager.buildingFroor].GetComponent<TweenScale> ().ResetToBeginning();
			upgradeManager.Buildings [upgradeManager.buildingFroor].GetComponent<TweenScale> ().duration = 0.2f;
			upgradeManager.Buildings[upgradeManager.buildingFroor].GetComponent<TweenScale>().PlayForward();
		}
		LevelUp_Auto ();
		Invoke ("EventTrue", 1f);
	}

	/// <summary>
	/// Plays the upgrade item's scale tween without touching levelable or spawning any effect.
	/// </summary>
	public void AutoAbleBuilding(){
		upgradeItemBuiding.GetComponent<TweenScale> ().ResetToBeginning();
		upgradeItemBuiding.GetComponent<TweenScale> ().duration = 0.2f;
		upgradeItemBuiding.GetComponent<TweenScale> ().PlayForward();
	}

	public void UpgreadItemVoid(){
		BuildingScaleSet ();
		if (levelable) {
			upgradeItemBuiding.GetComponent<TweenScale> ().ResetToBeginning();
			upgradeItemBuiding.GetComponent<TweenScale> ().duration = 0.2f;
			upgradeItemBuiding.GetComponent<TweenScale> ().PlayForward();
		}
		Upgreadvoid ();
	}

	//기본 업그레이드 연출
	public void UpgreadItem(){
		BuildingScaleSet ();
		if (levelable) {
			upgradeItemBuiding.GetComponent<TweenScale> ().ResetToBeginning();
			upgradeItemBuiding.GetComponent<TweenScale> ().duration = 0.2f;
			upgradeItemBuiding.GetComponent<TweenScale> ().PlayForward();
		}
		Upgread ();
	}

	public void BuildingScaleSet(){
		levelable = true;
		// Going from 1.1 to 1 makes the building shrink back into place, a short bounce each time
		// the tween is replayed.
		upgradeManager.Buildings[upgradeManager.buildingFroor].GetComponent<TweenScale>().from = new Vector3(1.1f,1.1f,1f);
		upgradeManager.Buildings[upgradeManager.buildingFroor].GetComponent<TweenScale>().to = new Vector3(1f,1f,1f);
	}

	/////버튼 터치 할때 커지게
	public void BuildEffectCol(){
		// levelable stays false until BuildingScaleSet runs 0.6 s later.
		levelable = false;
		upgradeManager.Buildings[upgradeManager.buildingFroor].SetActive (true);
		VoidCoinEffct ();
		// An upgradeManager.count of 1120 selects the ending effect instead of the normal upgrade
		// burst.
		if (upgradeManager.count != 1120){
			LevelUp_ ();
		} else {
			Ending ();
		}
		// Only this tap path spawns an extra coin burst here; BuildEffectCol_Auto skips it.
		VoidCoinGo ();
		Invoke ("BuildingScaleSet", 0.6f);
		Invoke ("EventTrue", 1f);
	}

	/////버튼 터치 할때 커지게
	public void BuildEffectCol_Auto(){
		levelable = false;
		upgradeManager.Buildings[upgradeManager.buildingFroor].SetActive (true);
		VoidCoinEffct ();
		if (upgradeManager.count != 1120){
			LevelUp_ ();
		} else {
			Ending ();
		}
		Invoke ("BuildingScaleSet", 0.6f);
		Invoke ("EventTrue", 1f);
	}

	public void LevelUp(){
		VoidCoinGo ();
		// A tilt between -30 and -40 degrees, used as the end angle of the label's rotation tween.
		tweenRotation = Random.Range (-30f, -40f);
		levelUp_ = Instantiate(levelUp);
		levelUp_.transform.SetParent(ThisParent.transform);
		// Placed 0.6 to the right of the current item, at z 0.
		levelUp_.transform.position = new Vector3 (gridItems.transform.position.x + 0.6f, gridItems.transform.position.y, 0);
		levelUp_.GetComponent<TweenRotation> ().to = new Vector3(0, 0, tweenRotation);
		levelUp_.GetComponent<TweenScale> ().ResetToBeginning();
		levelUp_.GetComponent<TweenScale>().PlayForward();
		Destroy (levelUp_, 1);
	}

	public void LevelUp_Auto(){
		VoidCoinGo ();
		tweenRotation = Random.Range (-30f, -40f);
		levelUp_ = Instantiate(levelUp_Auto);
		// Parented to click rather than ThisParent, and placed at world x 0.2 instead of near the
		// item.
		levelUp_.transform.SetParent(click.transform);
        levelUp_.transform.position = new Vector3(0.2f, 0, 0);
		levelUp_.GetComponent<TweenScale> ().ResetToBeginning();
		levelUp_.GetComponent<TweenScale>().PlayForward();
		Destroy (levelUp_, 1);
	}

	public void GetZem(){
		VoidCoinGo ();
		tweenRotation = Random.Range (-30f, -40f);
		levelUp_ = Instantiate(GetZem_);
		levelUp_.transform.SetParent(ThisParent.transform);
		levelUp_.transform.position = new Vector3 (gridItems.transform.position.x, gridItems.transform.position.y, 0);
		levelUp_.GetComponent<TweenScale> ().ResetToBeginning();
		levelUp_.GetComponent<TweenScale>().PlayForward();
		Destroy (levelUp_, 1);
	}

	public void Ending(){
		VoidCoinGo ();
		tweenRotation = Random.Range (-30f, -40f);
		levelUp_ = Instantiate(Ending_);
		levelUp_.transform.SetParent(ThisParent.transform);
		levelUp_.transform.position = new Vector3 (gridItems.transform.position.x + 0.2f, gridItems.transform.position.y, 0);
		levelUp_.GetComponent<TweenScale> ().ResetToBeginning();
		levelUp_.GetComponent<TweenScale>().PlayForward();
		Destroy (levelUp_, 1);
	}

	public void LevelUp_(){
		VoidCoinGo ();
		tweenRotation = Random.Range (-30f, -40f);
		levelUp_ = Instantiate(Upgrade);
		levelUp_.transform.SetParent(ThisParent.transform);
		levelUp_.transform.position = new Vector3 (gridItems.transform.position.x, gridItems.transform.position.y, 0);
		levelUp_.GetComponent<TweenScale> ().ResetToBeginning();
		levelUp_.GetComponent<TweenScale>().PlayForward();
		Destroy (levelUp_, 1);
	}

    /////버튼 터치 할때 커지게
	public void Upgread(){
		// Scrolls to the upgrade item and waits 0.3 s before spawning the upgrade label.
		myGrid.CenterOn(upgradeItemBuiding.transform);
		Invoke ("Upgread_", 0.3f);
	}
	public void Upgreadvoid(){
		myGrid.CenterOn(upgradeItemBuiding.transform);
		Invoke ("Upgread_Void", 0.3f);
	}

	public void Upgread_(){
		VoidCoinGo ();
		tweenRotation = Random.Range (-30f, -40f);
		Upgrade_ = Instantiate(Upgrade1);
		Upgrade_.transform.SetParent(ThisParent.transform);
		Upgrade_.transform.position = new Vector3 (gridItems.transform.position.x+0.6f, gridItems.transform.position.y, 0);
		Upgrade_.GetComponent<TweenRotation>().to = new Vector3(0, 0, tweenRotation);
		Upgrade_.GetComponent<TweenScale> ().ResetToBeginning();
		Upgrade_.GetComponent<TweenScale>().PlayForward();
		Destroy (Upgrade_, 1);
	}

	public void Upgread_Void(){
		VoidCoinGo ();
	}

	public void VoidCoinGo(){
		TouchCoin_ = Instantiate(TouchCoin);
		TouchCoin_.transform.SetParent(ThisParent.transform);
		// Scale is reset to 1 after parenting, because SetParent keeps the world scale and would
		// otherwise leave a local scale adjusted for the parent.
		TouchCoin_.transform.localScale = new Vector3(1,1,1);
		TouchCoin_.GetComponent<StarEff_Impuls>().gridItems = gridItems;
		TouchCoin_.GetComponent<StarEff_Impuls>().ImpulseEff();
		Destroy(TouchCoin_,1.5f);
	}

    public void VoidCoinEffct()
	{
        ////범위
        forecX_ = Random.Range(-100f, 100f);
        // Random offsets, with x within ±100 and y from -20 to 100, combined into forceXY.
        forecY_ = Random.Range(-20f, 100f);

        forceXY = new Vector2(forecX_, forecY_);

        TouchEffect_ = Instantiate(TouchEffect);
		TouchEffect_.transform.SetParent (ThisParent.transform);
		////처음 움직임
		TouchEffect_.transform.localPosition = new Vector3(MousePosition.x, MousePosition.y, 0);
		////도착하는 위치
		TouchEffect_.transform.position = new Vector3(effectPosition.x, effectPosition.y, 0);

		// Scale is reset after parenting, as in VoidCoinGo; the effect is removed after 0.75 s.
		TouchEffect_.transform.localScale = new Vector3(1,1,1);
        Destroy(TouchEffect_, 0.75f);
	}

    public void MyGirlGo_Void(){
        MyGirlGo();
    }

    public void MyGirlGo(){
		// Input.mousePosition has z 0, so the world point lies at the camera's depth; only its x
		// and y are used below.
		MousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		TouchCoin_ = Instantiate(TouchCoin);
		TouchCoin_.GetComponent<StarEff_Impuls>().gridItems = gridItems;
		TouchCoin_.transform.SetParent(ThisParent.transform);
		TouchCoin_.transform.position = new Vector3(MousePosition.x, MousePosition.y, 0);
		TouchCoin_.GetComponent<StarEff_Impuls>().MousePosition = MousePosition;
		TouchCoin_.transform.localScale = new Vector3(1,1,1);
		TouchCoin_.GetComponent<StarEff_Impuls>().gridItems = gridItems;
		TouchCoin_.GetComponent<StarEff_Impuls>().MyGirlEff();
		Destroy(TouchCoin_,1.5f);
	}

    public void MyGirlGo_Win()
	{
		MousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        TouchCoin_ = Instantiate(TouchCoin);
        TouchCoin_.GetComponent<StarEff_Impuls>().gridItems = gridItems;
		TouchCoin_.transform.SetParent(ThisParent.transform);
		// Unlike MyGirlGo, the burst starts at the current item rather than at the tap, and
		// ImpulseEff runs instead of MyGirlEff. The coin's ThisParent is set to gridItems.
		TouchCoin_.transform.position = gridItems.transform.position;
		TouchCoin_.GetComponent<StarEff_Impuls>().MousePosition = gridItems.transform.position;
        TouchCoin_.transform.localScale = new Vector3(1, 1, 1);
		TouchCoin_.GetComponent<StarEff_Impuls>().ThisParent = gridItems;
        TouchCoin_.GetComponent<StarEff_Impuls>().gridItems = gridItems;
		TouchCoin_.GetComponent<StarEff_Impuls>().ImpulseEff();
        Destroy(TouchCoin_, 1.5f);
	}
}
