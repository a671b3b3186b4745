/*
 * Runs a consumable gold-per-second boost that parallels the click skill. Fire_a spends a charge
 * once coolTime_a is negative, sets GoldPerSec.SkillButton_GPS, increments _timeInt, switches the
 * music and spawns two effect copies. It also lowers Happiness.Buster to 0.1 and schedules
 * DisAble_Girl after 20 seconds to put Buster back to 1. With no charges it opens the skill shop
 * and flashes a not-ready message. Update lowers coolTime_a every frame, and once it reaches zero
 * it keeps clearing SkillButton_GPS and setting isautoBuster to 1.
 */
using UnityEngine;

public class SkillButton_GPS : MonoBehaviour {


	public float coolTimeMax_a = 0.5f;   // crick 공격 후 쿨타임
	float coolTime_a;   // 현재 쿨타임

	public GameObject toggle;
	public GameObject CantDo;

	// SkillButtonAlpha
	public GameObject Button_;
	public GameObject Bgm;
	public GameObject CheerBGM;
	public GameObject ItemMusic;
	public GameObject AudioClip1;
	public GameObject AudioClip2;

	public GameObject ThisParent;
	public GameObject sifiEffect;
	public GameObject sifiEffect2;
	public GameObject girls;
	public GameObject NotReady;
	public GoldPerSec GoldPerSec;

	// SkillButton_Integer
	public int skillInt;
	GameObject sifiEffect_;
	GameObject sifiEffect2_;
	GameObject girls_;

	//Gold Automatic Time
	public float autobuster;


	UISlider silder_a;
	void Start()
	{	silder_a = GetComponent<UISlider>();
		coolTime_a = 0f;
		// autobuster is handed to GoldPerSec.autoBuster once, at start.
		this.GoldPerSec.autoBuster= autobuster;
		Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
	}

	public bool IsUseSkill_a()
	{
		if(coolTime_a < 0)   // 쿨타임이 0보다 작다면.
		{
			coolTime_a = coolTimeMax_a;   // 쿨타임을 초기값으로 돌림.
			return true;   // true 돌려줌.
		}
		else  // 그렇지않고 쿨타임이 남아있다면.
		{
			Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
			return false;    // false 돌려줌.
		}
	}

	public void Fire_a()
	{
		Button_.GetComponent<TweenScale> ().ResetToBeginning ();
		Button_.GetComponent<TweenScale> ().PlayForward ();
		if (skillInt > 0) {


			// The music and the GoldPerSec flags change as soon as the cooldown allows, before the
			// effect and charge handling below.
			if (IsUseSkill_a () == true) {
				CheerBGM.SetActive (false);
				Bgm.SetActive (false);
				AudioClip1.SetActive (false);
				AudioClip1.SetActive (true);
				ItemMusic.SetActive (false);
				ItemMusic.SetActive (true);
				this.GoldPerSec.SkillButton_GPS = true;
				this.GoldPerSec._timeInt = this.GoldPerSec._timeInt + 1;
				if (girls_ == null) {
					sifiEffect_ = Instantiate (sifiEffect);
					sifiEffect2_ = Instantiate (sifiEffect2);
					sifiEffect_.transform.SetParent (ThisParent.transform);
					sifiEffect2_.transform.SetParent (ThisParent.transform);
					girls.SetActive (true);
					sifiEffect_.transform.localScale = new Vector3 (1.2f, 1.4f, 0);
					sifiEffect2_.transform.localScale = new Vector3 (0.9f, 0.9f, 0);
					sifiEffect2_.transform.localPosition = new Vector3 (26, 198, 0);
					Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
					this.GoldPerSec.GetComponent<Happiness>().Buster = 0.1f;
					Invoke ("DisAble_Girl", 20);
					// Both effect copies are destroyed after 10 seconds, well before DisAble_Girl
					// runs at 20.
					Destroy (sifiEffect_, 10f);
					Destroy (sifiEffect2_, 10f);
					skillInt = skillInt - 1;

				}
			}
		} else {
			
			toggle.GetComponent<UIToggle> ().Set (true, true);
			this.GoldPerSec.GetComponent<PopupMenu> ().UpUp_Menu ();
			toggle.GetComponent<SetShop> ().SetShopOn_SkillITem ();
			CantDo.SetActive (false);
			CantDo.SetActive (true);
			NotReady.SetActive (true);
			NotReady.GetComponent<UILabel> ().text = this.GoldPerSec.GetComponent<Button_Lo> ().Localstring [61];
			NotReady.GetComponent<TweenAlpha> ().ResetToBeginning ();
			NotReady.GetComponent<TweenAlpha> ().PlayForward ();

			NotReady.GetComponent<TweenScale> ().ResetToBeginning ();
			NotReady.GetComponent<TweenScale> ().PlayForward ();
			Invoke ("NotreadyFalse", 3f);	
		}
		Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
	}

	/// <summary>
	/// Hides NotReady only if its fade has dropped to 0.1 or less, and refreshes the charge label
	/// either way.
	/// </summary>
	void NotreadyFalse(){
		if (0.1f >= NotReady.GetComponent<TweenAlpha> ().value) {
			NotReady.SetActive (false);
		}


		Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;

	}

	void OnPress()
	{

	}

	void Update () {
		// There is no floor here, so coolTime_a keeps falling while no boost is fired.
		coolTime_a -= Time.deltaTime * 1; // 타임을 줄여줌.



		// 쿨타임을 footSlider 한테 전달함. 
		// button 의 쿨타임이 1이 넘는이상 슬라이드가 돌아가는것.
		float footsliderValue = 1 - coolTime_a * 0.05f; 


		// Because coolTime_a keeps falling, this value climbs past 1 over time. Example:
		// coolTime_a of -10 gives 1.5.
		silder_a.value = footsliderValue; // 슬라이더에 쿨타임 걸어줌.

		// With the default coolTimeMax_a of 0.5, SkillButton_GPS stays true for only about half a
		// second after a successful Fire_a. From then on it is cleared each frame.
		if (coolTime_a <= 0) {
			this.GoldPerSec.SkillButton_GPS = false;
			this.GoldPerSec.isautoBuster = 1;
		}
	}

	/// <summary>
	/// Restores Bgm only when Click.SkillButton is false, replays AudioClip2, returns
	/// Happiness.Buster to 1 and hides the girls.
	/// </summary>
	public void DisAble_Girl(){
		if (this.GoldPerSec.GetComponent<Click> ().SkillButton == false) {
			ItemMusic.SetActive (false);
			Bgm.SetActive (true);
		}
		AudioClip2.SetActive (false);
		AudioClip2.SetActive (true);
		this.GoldPerSec.GetComponent<Happiness>().Buster = 1f;
		Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
		girls.SetActive (false);
	}
}
