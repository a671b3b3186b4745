/*
 * Runs a consumable click boost. Fire spends one charge when the cooldown has expired, tells Click
 * to register a boosted click, swaps the music, shows the girls and a short-lived effect copy, and
 * schedules DisAble_Girl 20 seconds later to undo all of it. With no charges left, Fire opens the
 * shop on the skill items and flashes a not-ready message instead. Update counts coolTime down
 * each frame, feeds the UISlider from it, and clears Click.SkillButton once it reaches zero.
 */
using UnityEngine;

public class SkillButton : MonoBehaviour {



	public float coolTimeMax = 0.5f;   // crick 공격 후 쿨타임
	float coolTime;   // 현재 쿨타임

	public GameObject Button_;
	public GameObject ThisParent;
	public GameObject sifiEffect;
	public GameObject sifiEffect2;
	public GameObject girls;
	public GameObject NotReady;
	GameObject GirlTalk;
	// SkillButton_Integer
	public int skillInt;

	public GameObject toggle;
	public GameObject CantDo;

	// SkillButtonAlpha
	public GameObject AudioClip1;
	public GameObject AudioClip2;

	public GameObject Bgm;
	public GameObject ItemMusic;
	public GameObject CheerBGM;

	GameObject sifiEffect_;
	GameObject sifiEffect2_;
	GameObject girls_;

	public GameObject MiniGirlTalk;
	public Click click;

	/// <summary>
	/// Copied into Click.clickBuster once, in Start.
	/// </summary>
	public long clickbuster;

	UISlider silder;

	void Start()
	{	silder = GetComponent<UISlider>();
		coolTime = 0f;
		click.clickBuster = clickbuster;
		Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
	}

	public bool IsUseSkill()
	{
		// The test is strictly below zero. Update stops subtracting once coolTime is negative, so
		// the 0 set in Start becomes usable after the first frame.
		if(coolTime < 0)   // 쿨타임이 0보다 작다면.
		{
			coolTime = coolTimeMax;   // 쿨타임을 초기값으로 돌림.
			return true;   // true 돌려줌.
		}
		else  // 그렇지않고 쿨타임이 남아있다면.
		{
			Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
			return false;    // false 돌려줌.
		}
	}
		
	public void Fire()
	{
		Button_.GetComponent<TweenScale> ().ResetToBeginning ();
		Button_.GetComponent<TweenScale> ().PlayForward ();
		// A charge count of zero or less skips the boost and sends the player to the skill shop
		// instead.
		if (skillInt > 0) {
			
			GirlTalk = GameObject.FindWithTag("MiniGirlTalk");
			if (GirlTalk != null) {
				GirlTalk.SetActive (false);
			}

			if (IsUseSkill () == true) {
				click._ppongInt = click._ppongInt + 1;
				click.SkillButton = true;
				click.Clicked ();

				MiniGirlTalk.SetActive (false);

				if (girls_ == null) {
					CheerBGM.SetActive (false);
					Bgm.SetActive (false);
					AudioClip1.SetActive (false);
					// Deactivating and then reactivating re-triggers the object's enable behaviour
					// even when it was already active. The same pattern is used on ItemMusic,
					// CantDo and AudioClip2.
					AudioClip1.SetActive (true);
					ItemMusic.SetActive (false);
					ItemMusic.SetActive (true);
					sifiEffect.SetActive (true);
					sifiEffect2_ = Instantiate (sifiEffect2);
					sifiEffect2_.transform.SetParent (ThisParent.transform);
					// Event timing is changed for the boost to IsEventCall 0 and eventCallTime 1.
					// DisAble_Girl sets them back to 10 and 20.
					click.gameObject.GetComponent<EventController> ().IsEventCall = 0;
					click.gameObject.GetComponent<EventController> ().eventCallTime = 1;
					girls.SetActive (true);
					sifiEffect2_.transform.localScale = new Vector3 (0.9f, 0.9f, 0);
					sifiEffect2_.transform.localPosition = new Vector3 (26, 198, 0);
					// The boost and girls last 20 seconds, but the effect copy is destroyed after
					// 3.
					Invoke ("DisAble_Girl", 20);
					Destroy (sifiEffect2_, 3f);
					skillInt = skillInt - 1;
				
				}
			}
		} else {
			toggle.GetComponent<UIToggle> ().Set (true, true);
			click.GetComponent<PopupMenu> ().UpUp_Menu ();
			toggle.GetComponent<SetShop> ().SetShopOn_SkillITem ();
			NotReady_Act ();
		}

		Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
	}




	/// <summary>
	/// Runs 3 seconds after a not-ready message. It hides NotReady only if its fade tween value has
	/// fallen to 0.1 or less by then.
	/// </summary>
	void NotreadyFalse(){
		if (0.1f >= NotReady.GetComponent<TweenAlpha> ().value) {
			NotReady.SetActive (false);
		}
	}

	void OnPress()
	{

	}

	void Update () {
		if(coolTime >= 0)
		{
			coolTime -= Time.deltaTime * 1; // 타임을 줄여줌.

		}

		// 쿨타임을 footSlider 한테 전달함. 
		// button 의 쿨타임이 1이 넘는이상 슬라이드가 돌아가는것.
		float footsliderValue = 1 - coolTime * 0.05f; 


		// footsliderValue is 1 minus 0.05 times coolTime. With coolTimeMax 0.5 the slider starts
		// at 0.975 and rises toward 1 as the cooldown runs out.
		silder.value = footsliderValue; // 슬라이더에 쿨타임 걸어줌.

		// This clears the click flag every frame once the cooldown ends, including during the
		// 20-second boost.
		if (coolTime <= 0) {
			click.SkillButton = false;
		}
	}

	/// <summary>
	/// Shows localized string 61, re-triggers CantDo, restarts NotReady's fade and scale tweens,
	/// and schedules NotreadyFalse in 3 seconds.
	/// </summary>
	public void NotReady_Act(){
		NotReady.SetActive (true);
		CantDo.SetActive (false);
		CantDo.SetActive (true);
		NotReady.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo> ().Localstring [61];
		NotReady.GetComponent<TweenAlpha> ().ResetToBeginning ();
		NotReady.GetComponent<TweenAlpha> ().PlayForward ();

		NotReady.GetComponent<TweenScale> ().ResetToBeginning ();
		NotReady.GetComponent<TweenScale> ().PlayForward ();
		Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
		Invoke ("NotreadyFalse", 3f);	

	}

	/// <summary>
	/// Same flow as NotReady_Act, but with localized string 19 and without touching CantDo.
	/// </summary>
	public void NotReady_Act_Money(){
		NotReady.SetActive (true);
		NotReady.GetComponent<UILabel> ().text = click.GetComponent<Button_Lo> ().Localstring [19];
		NotReady.GetComponent<TweenAlpha> ().ResetToBeginning ();
		NotReady.GetComponent<TweenAlpha> ().PlayForward ();

		NotReady.GetComponent<TweenScale> ().ResetToBeginning ();
		NotReady.GetComponent<TweenScale> ().PlayForward ();
		Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
		Invoke ("NotreadyFalse", 3f);	

	}


	/// <summary>
	/// Ends the click boost. MiniGirlTalk returns only while the popup menu is not visible. Bgm is
	/// restored only when GoldPerSec.SkillButton_GPS is false. Event timing goes back to 20 and 10,
	/// the girls and effect are hidden, and Click.VoidClick runs.
	/// </summary>
	public void DisAble_Girl(){
		if (!click.GetComponent<PopupMenu> ().Visuble) {
			MiniGirlTalk.SetActive (true);
			MiniGirlTalk.GetComponent<TweenScale> ().PlayForward();
		}
		AudioClip2.SetActive (false);
		AudioClip2.SetActive (true);
		if (click.GetComponent<GoldPerSec> ().SkillButton_GPS == false) {
			ItemMusic.SetActive (false);
			Bgm.SetActive (true);
		}
		click.GetComponent<Click> ().SkillButton = false;
		click.GetComponent<Click> ().UpdateMoney ();
		click.gameObject.GetComponent<EventController> ().eventCallTime = 20;
		Button_.GetComponentInChildren<UILabel>().text = "" + skillInt + "" ;
		girls.SetActive (false);
		sifiEffect.SetActive (false);
		click.GetComponent<Click> ().VoidClick ();
		click.gameObject.GetComponent<EventController> ().IsEventCall = 10;
		click.GetComponent<TouchEffct> ().criEff_1.SetActive (false);
	}
}
