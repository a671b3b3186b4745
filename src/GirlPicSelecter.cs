/*
 * Switches which of three pictures is shown and runs the follow-up for it. picNo picks the
 * picture, a flash tween replays, and the buildEffect on the shared click object is pointed at
 * that picture before it runs. For picNo 0 and 1, the picture's alpha then decides between showing
 * a timed notice and confirming the choice on the parent UnitManager and saving. click is taken
 * from GirlWindow in Start, so CallPic needs Start to have run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class GirlPicSelecter : MonoBehaviour
{
	private void Start()
	{
		// Caches the click object held by GirlWindow's UnitManager. CallPic reads buildEffect,
		// Button_Lo and SaveSystemIT from it.
		this.click = this.GirlWindow.GetComponent<UnitManager>().click;
	}

	public void CallPic()
	{
		switch (this.picNo)
		{
		case 0:
			this.girlPic1.SetActive(true);
			this.girlPic2.SetActive(false);
			this.girlPic3.SetActive(false);
			this.flash.SetActive(true);
			this.flash.GetComponent<TweenAlpha>().ResetToBeginning();
			this.flash.GetComponent<TweenAlpha>().PlayForward();
			this.click.GetComponent<buildEffect>().ThisParent = this.girlPic1;
			this.click.GetComponent<buildEffect>().gridItems = this.girlPic1;
			this.click.GetComponent<buildEffect>().MyGirlGo_Win();
			if (this.girlPic1.GetComponent<UISprite>().alpha != 1f)
			{
				this.Masege.SetActive(true);
				this.Masege.GetComponent<TweenAlpha>().ResetToBeginning();
				this.Masege.GetComponent<TweenAlpha>().PlayForward();
				this.Masege.GetComponent<TweenScale>().ResetToBeginning();
				this.Masege.GetComponent<TweenScale>().PlayForward();
				this.Masege.GetComponent<UILabel>().text = this.click.GetComponent<Button_Lo>().Localstring[65];
				base.Invoke("NotreadyFalse", 3f);
				return;
			}
			this.talkBox.GetComponent<TalkWindowBig>().ClickTalk_For_Sel();
			// The choice is stored 1-based: picNo 0 becomes MyGirlInt 1, picNo 1 becomes 2 and
			// picNo 2 becomes 3.
			base.GetComponentInParent<UnitManager>().MyGirlInt = 1;
			base.GetComponentInParent<UnitManager>().MyBirlCall();
			this.click.GetComponent<SaveSystemIT>().SaveIT();
			return;
		case 1:
			this.girlPic1.SetActive(false);
			this.girlPic2.SetActive(true);
			this.girlPic3.SetActive(false);
			this.flash.SetActive(true);
			this.flash.GetComponent<TweenAlpha>().ResetToBeginning();
			this.flash.GetComponent<TweenAlpha>().PlayForward();
			this.click.GetComponent<buildEffect>().ThisParent = this.girlPic2;
			this.click.GetComponent<buildEffect>().gridItems = this.girlPic2;
			this.click.GetComponent<buildEffect>().MyGirlGo_Win();
			if (this.girlPic2.GetComponent<UISprite>().alpha != 1f)
			{
				this.Masege.SetActive(true);
				this.Masege.GetComponent<TweenAlpha>().ResetToBeginning();
				this.Masege.GetComponent<TweenAlpha>().PlayForward();
				this.Masege.GetComponent<TweenScale>().ResetToBeginning();
				this.Masege.GetComponent<TweenScale>().PlayForward();
				this.Masege.GetComponent<UILabel>().text = this.click.GetComponent<Button_Lo>().Localstring[154];
				base.Invoke("NotreadyFalse", 3f);
				return;
			}
			this.talkBox.GetComponent<TalkWindowBig>().ClickTalk_For_Sel();
			base.GetComponentInParent<UnitManager>().MyGirlInt = 2;
			base.GetComponentInParent<UnitManager>().MyBirlCall();
			this.click.GetComponent<SaveSystemIT>().SaveIT();
			return;
		case 2:
			this.girlPic1.SetActive(false);
			this.girlPic2.SetActive(false);
			this.girlPic3.SetActive(true);
			this.flash.SetActive(true);
			this.flash.GetComponent<TweenAlpha>().ResetToBeginning();
			this.flash.GetComponent<TweenAlpha>().PlayForward();
			// This branch has no alpha check and no save, and it sets MyGirlInt before buildEffect
			// is touched.
			base.GetComponentInParent<UnitManager>().MyGirlInt = 3;
			this.click.GetComponent<buildEffect>().ThisParent = this.girlPic3;
			this.click.GetComponent<buildEffect>().gridItems = this.girlPic3;
			this.click.GetComponent<buildEffect>().Upgread_Void();
			return;
		default:
			return;
		}
	}

	private void NotreadyFalse()
	{
		if (this.Masege.GetComponent<TweenAlpha>().value <= 0.1f)
		{
			this.Masege.SetActive(false);
		}
	}

	public GameObject talkBox;

	public GameObject click;

	public GameObject girlPic1;

	public GameObject girlPic2;

	public GameObject girlPic3;

	public GameObject GirlWindow;

	public int picNo;

	public GameObject flash;

	public GameObject Masege;
}
