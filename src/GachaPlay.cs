/*
 * Drives the card-draw animation. CallCardGacha hides the card objects, rewinds their tweens,
 * starts the close object's scale tween and shows setCard and Eff. Half a second later
 * CallCarsGacha_ shows the card back and front and plays the back's scale tween. ResetGacha
 * returns everything to the same hidden state but schedules no reveal, and HaveCallCard fades the
 * close object in.
 */
using UnityEngine;

public class GachaPlay : MonoBehaviour {
	//generateCard
	public GameObject setCard;
	public GameObject cardBack;
	public GameObject cardFront;

	public GameObject close;
	public GameObject Eff;

	void Start(){
		// Rewinding at startup means the first draw plays both card tweens from their start
		// values.
		cardBack.GetComponent<TweenScale> ().ResetToBeginning ();
		cardFront.GetComponent<TweenScale> ().ResetToBeginning ();
	}

	public void CallCardGacha () {
		// Cancelling first leaves at most one pending reveal when this is called again within 0.5
		// s.
		CancelInvoke ("CallCarsGacha_");
		setCard.SetActive (false);
		cardBack.SetActive (false);
		cardFront.SetActive (false);
		close.SetActive (true);

		cardBack.GetComponent<TweenScale> ().ResetToBeginning ();
		cardFront.GetComponent<TweenScale> ().ResetToBeginning ();
		// The alpha is zeroed and both close tweens are rewound, so the close object starts
		// invisible on each draw until HaveCallCard plays its alpha tween.
		close.GetComponent<UISprite> ().alpha = 0f;
		close.GetComponent<TweenScale> ().ResetToBeginning ();
		close.GetComponent<TweenAlpha> ().ResetToBeginning ();
		close.GetComponent<TweenScale> ().PlayForward ();
		setCard.SetActive (true);
		Eff.SetActive (true);

		// The name must match CallCarsGacha_ exactly, because Invoke and CancelInvoke look the
		// method up by string.
		Invoke ("CallCarsGacha_", 0.5f);


	}

	public void HaveCallCard(){
		close.SetActive (true);
		close.GetComponent<TweenAlpha> ().enabled = true;
		close.GetComponent<TweenAlpha> ().PlayForward ();
	}


	public void CallCarsGacha_ () {
		cardBack.SetActive (true);
		cardFront.SetActive (true);
		cardBack.GetComponent<TweenScale> ().PlayForward ();
	}
	public void FrontTrue_(){
		cardFront.SetActive (true);
	}

	///close
	public void ResetGacha(){
		// This is the same reset as CallCardGacha, except that setCard and Eff stay off and no
		// reveal is scheduled.
		CancelInvoke ("CallCarsGacha_");
		setCard.SetActive (false);
		cardBack.SetActive (false);
		cardFront.SetActive (false);
		close.SetActive (true);

		cardBack.GetComponent<TweenScale> ().ResetToBeginning ();
		cardFront.GetComponent<TweenScale> ().ResetToBeginning ();
		close.GetComponent<UISprite> ().alpha = 0f;
		close.GetComponent<TweenScale> ().ResetToBeginning ();
		close.GetComponent<TweenAlpha> ().ResetToBeginning ();
		close.GetComponent<TweenScale> ().PlayForward ();
	}
}
