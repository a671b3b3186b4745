/*
 * Shows one slot of a girl list as either a mini portrait or an unknown placeholder. A click on
 * that slot is passed to the GirlTalkManager on the Click object, but only when AbleGirl is set.
 */
using UnityEngine;

public class ScrollAni : MonoBehaviour {



	void Start () {

	}
	public GameObject Click;
	public GameObject Quatro;

	public GameObject MiniGirl;
	public GameObject UnKnown;
	public GameObject TalkGirl;
	public int MyGirlInt = 0;

	public GameObject TalkGirl_MiniGirl;
	public GameObject TalkGirl_MiniGirl_2;
	public GameObject TalkGirl_TalkBox;
	public GameObject TalkGirl_TalkString;



	public bool AbleGirl = false;
	public bool SelectGirl = false;
	public int Girl_N0 = 0;

	public bool ActivGirl = false;

	/// <summary>
	/// Quatro is hidden in both cases. Afterwards exactly one of MiniGirl (alpha 0.75) or UnKnown
	/// (alpha 0.5) is active, chosen by AbleGirl.
	/// </summary>
	public void AbleGirlActive(){
		Quatro.SetActive (false);
		if (AbleGirl) {
			MiniGirl.SetActive (true);
			MiniGirl.GetComponent<UISprite> ().alpha = 0.75f;
			UnKnown.SetActive (false);

		} else {
			UnKnown.SetActive(true);
			UnKnown.GetComponent<UISprite> ().alpha = 0.5f;
			MiniGirl.SetActive (false);
		}
	}

	/// <summary>
	/// Clicks on locked slots do nothing. Otherwise this slot's GameObject is assigned to
	/// ActGirlClick before GirlTalkSelect_For_Mini runs.
	/// </summary>
	public void CallActGirl(){
		if (AbleGirl) {
			Click.GetComponent<GirlTalkManager> ().ActGirlClick = this.gameObject;
			Click.GetComponent<GirlTalkManager> ().GirlTalkSelect_For_Mini ();
		}
	}
}
