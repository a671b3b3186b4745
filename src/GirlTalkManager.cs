/*
 * Drives speech bubbles over a row of small portraits. MyActivGirl builds ActivGirl from the
 * flagged MiniGirl entries. Every 5 seconds CallAcGirlsTalk dims the last speaker, picks a random
 * one, centers eventyGrid on it and starts its line, then hides all bubbles 3.8 seconds after the
 * pick. The select methods let a click override this by resetting the shared timers t and esT. The
 * talk box methods point girlChat at one portrait's label, which the talk callers then fill before
 * TextDel updates the counters.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GirlTalkManager : MonoBehaviour
{
	private void Start()
	{
		base.StartCoroutine("CallGirlsTalk");
		base.StartCoroutine("CallAcGirlsTalk");
	}

	private void Update()
	{
	}

	/// <summary>
	/// Hides every active bubble, then shows the random speaker's extras by its MyGirlInt: 1 shows
	/// TalkGirl_MiniGirl, 2 shows TalkGirl_MiniGirl_2, and 0 hides both. Quatro is switched on at
	/// the end for every MyGirlInt. girlChat is repointed here, so later text writes land in this
	/// speaker's label.
	/// </summary>
	public void TalkBoxCall()
	{
		this.GirlTalkSelect_FOr_My();
		if (this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().MyGirlInt == 0)
		{
			this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().Quatro.SetActive(false);
			this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(false);
			this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(false);
		}
		if (this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().MyGirlInt == 1)
		{
			this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(false);
			this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(true);
		}
		if (this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().MyGirlInt == 2)
		{
			this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(false);
			this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(true);
		}
		this.girlChat = this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_TalkString.GetComponent<UILabel>();
		this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_TalkBox.SetActive(true);
		this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_TalkBox.GetComponent<TweenScale>().ResetToBeginning();
		this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_TalkBox.GetComponent<TweenScale>().PlayForward();
		this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().Quatro.SetActive(true);
	}

	/// <summary>
	/// Same steps as TalkBoxCall, applied to ActGirlClick (the clicked portrait) instead of the
	/// timer's random pick.
	/// </summary>
	public void TalkBoxCall_Click()
	{
		this.GirlTalkSelect_FOr_My();
		if (this.ActGirlClick.GetComponent<ScrollAni>().MyGirlInt == 0)
		{
			this.ActGirlClick.GetComponent<ScrollAni>().Quatro.SetActive(false);
			this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(false);
			this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(false);
		}
		if (this.ActGirlClick.GetComponent<ScrollAni>().MyGirlInt == 1)
		{
			this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(false);
			this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(true);
		}
		if (this.ActGirlClick.GetComponent<ScrollAni>().MyGirlInt == 2)
		{
			this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(false);
			this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(true);
		}
		this.girlChat = this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_TalkString.GetComponent<UILabel>();
		this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_TalkBox.SetActive(true);
		this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_TalkBox.GetComponent<TweenScale>().ResetToBeginning();
		this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_TalkBox.GetComponent<TweenScale>().PlayForward();
		this.ActGirlClick.GetComponent<ScrollAni>().Quatro.SetActive(true);
	}

	public void GirlsTalkCaller()
	{
		this.girlTalkTime = 4;
		if (this.girlLvMax != 0)
		{
			// With int bounds, Random.Range excludes the upper bound, so TalkNo is 2 to 11 and
			// selects one field of the myTalk entry at GirlsNo. When girlLvMax is 0, the Character
			// line is used instead.
			this.TalkNo = UnityEngine.Random.Range(2, 12);
			switch (this.TalkNo)
			{
			case 1:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Name;
				break;
			case 2:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Character;
				break;
			case 3:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Happy;
				break;
			case 4:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Lonely;
				break;
			case 5:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Sad;
				break;
			case 6:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Surpried;
				break;
			case 7:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Angry;
				break;
			case 8:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Doubt;
				break;
			case 9:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Hope;
				break;
			case 10:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Hobby;
				break;
			case 11:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].lovely;
				break;
			}
		}
		else
		{
			this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Character;
		}
		this.TextDel();
	}

	public void GirlsTalkCaller_Mini()
	{
		this.girlTalkTime = 4;
		// For any GirlsNo other than 32, a first roll of 8 to 11 (four of the ten values) leads to
		// a second roll that picks a profile line as in GirlsTalkCaller. A first roll of 2 to 7
		// takes a random string from this object's GirlOtherTalk_Box. GirlsNo 32 always takes the
		// profile path.
		if (this.GirlsNo != 32)
		{
			this.TalkNo = UnityEngine.Random.Range(2, 12);
			if (this.TalkNo > 7)
			{
				this.TalkNo = UnityEngine.Random.Range(2, 12);
				switch (this.TalkNo)
				{
				case 1:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Name;
					break;
				case 2:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Character;
					break;
				case 3:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Happy;
					break;
				case 4:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Lonely;
					break;
				case 5:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Sad;
					break;
				case 6:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Surpried;
					break;
				case 7:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Angry;
					break;
				case 8:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Doubt;
					break;
				case 9:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Hope;
					break;
				case 10:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Hobby;
					break;
				case 11:
					this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].lovely;
					break;
				}
			}
			else
			{
				this.TalkNo = UnityEngine.Random.Range(0, base.GetComponent<GirlOtherTalk_Box>().GirlOtherTalkTx.Length);
				this.girlChat.text = base.GetComponent<GirlOtherTalk_Box>().GirlOtherTalkTx[this.TalkNo];
			}
		}
		else
		{
			this.TalkNo = UnityEngine.Random.Range(2, 12);
			switch (this.TalkNo)
			{
			case 1:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Name;
				break;
			case 2:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Character;
				break;
			case 3:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Happy;
				break;
			case 4:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Lonely;
				break;
			case 5:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Sad;
				break;
			case 6:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Surpried;
				break;
			case 7:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Angry;
				break;
			case 8:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Doubt;
				break;
			case 9:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Hope;
				break;
			case 10:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].Hobby;
				break;
			case 11:
				this.girlChat.text = this.myTalk.MyTalk01[this.GirlsNo].lovely;
				break;
			}
		}
		this.TextDel();
	}

	/// <summary>
	/// Clears the label once the countdown is at 1 or below. While the countdown is at 4 or more it
	/// counts WowTalk up, capped at 7. Both talk callers set girlTalkTime to 4 just before calling
	/// here, so from them only the counter step runs.
	/// </summary>
	public void TextDel()
	{
		if (this.girlTalkTime <= 1)
		{
			this.girlChat.text = string.Empty;
		}
		if (this.girlTalkTime >= 4 && this.WowTalk != 7)
		{
			this.WowTalk++;
		}
	}

	private IEnumerator CallGirlsTalk()
	{
		// Lowers girlTalkTime once per whole second of frame time. Subtracting 1 instead of
		// zeroing keeps the remainder, so an elapsed 1.03 s leaves 0.03 toward the next tick. At
		// zero, WowTalk resets and the countdown restarts from 2.
		float elapsed = 0f;
		while (true)
		{
			elapsed += Time.deltaTime;
			if (elapsed >= 1f)
			{
				elapsed -= 1f;
				this.girlTalkTime--;
				if (this.girlTalkTime <= 0)
				{
					this.WowTalk = 0;
					this.girlTalkTime = 2;
				}
			}
			yield return null;
		}
	}

	/// <summary>
	/// t counts up to 5 seconds between picks, and esT counts down from 3.8 after each pick. Once
	/// esT reaches 0, every bubble is hidden on each frame until the next pick, so a line stays up
	/// about 3.8 of every 5 seconds.
	/// </summary>
	private IEnumerator CallAcGirlsTalk()
	{
		this.RandomeGirl = 0;
		this.esT = 3.8f;
		while (true)
		{
			this.t += Time.deltaTime;
			this.esT -= Time.deltaTime;
			if (this.t >= 5f)
			{
				this.t = 0f;
				// Cleans up the previous speaker before picking a new one. MyActivGirl keeps
				// RandomeGirl inside the rebuilt ActivGirl.
				if (this.ActivGirl.Length != 0)
				{
					this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().Quatro.SetActive(false);
					this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_TalkBox.SetActive(false);
					this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(false);
					this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(false);
					this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().MiniGirl.GetComponent<UISprite>().alpha = 0.75f;
					if (this.AcGirl != 0)
					{
						// Right after MyActivGirl, AcGirl equals ActivGirl.Length, so the index
						// here runs from 0 to Length-1.
						this.RandomeGirl = UnityEngine.Random.Range(0, this.AcGirl);
						this.eventyGrid.CenterOn(this.ActivGirl[this.RandomeGirl].transform);
						this.ActivGirl[this.RandomeGirl].GetComponent<ScrollAni>().MiniGirl.GetComponent<UISprite>().alpha = 1f;
						this.ActivGirl[this.RandomeGirl].GetComponent<CallTalk>().CallTalknGirl_Mini();
					}
				}
				this.esT = 3.8f;
			}
			if (this.ActivGirl.Length != 0 && this.esT <= 0f)
			{
				for (int i = 0; i != this.ActivGirl.Length; i++)
				{
					this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_TalkBox.SetActive(false);
				}
			}
			yield return null;
		}
	}

	/// <summary>
	/// Dims and hides every active portrait, then centers on ActGirlClick and starts its clicked
	/// line. Setting t to 0 and esT to 3.8 restarts both timers: the clicked line gets the full 3.8
	/// seconds, and the next random pick waits a full 5.
	/// </summary>
	public void GirlTalkSelect()
	{
		for (int i = 0; i != this.ActivGirl.Length; i++)
		{
			this.ActivGirl[i].GetComponent<ScrollAni>().Quatro.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_TalkBox.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().MiniGirl.GetComponent<UISprite>().alpha = 0.75f;
		}
		this.t = 0f;
		this.eventyGrid.CenterOn(this.ActGirlClick.transform);
		this.ActGirlClick.GetComponent<ScrollAni>().MiniGirl.GetComponent<UISprite>().alpha = 1f;
		this.ActGirlClick.GetComponent<CallTalk>().CallTalknGirl_Mini_Click();
		this.esT = 3.8f;
	}

	public void GirlTalkSelect_For_Mini()
	{
		for (int i = 0; i != this.ActivGirl.Length; i++)
		{
			this.ActGirlClick.GetComponent<ScrollAni>().Quatro.SetActive(false);
			this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_TalkBox.SetActive(false);
			this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(false);
			this.ActGirlClick.GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(false);
			this.ActGirlClick.GetComponent<ScrollAni>().MiniGirl.GetComponent<UISprite>().alpha = 0.75f;
		}
		this.t = 0f;
		this.eventyGrid.CenterOn(this.ActGirlClick.transform);
		this.ActGirlClick.GetComponent<ScrollAni>().MiniGirl.GetComponent<UISprite>().alpha = 1f;
		this.ActGirlClick.GetComponent<CallTalk>().CallTalknGirl_Mini_Click();
		this.esT = 3.8f;
	}

	public void GirlTalkSelect_FOr_Gacha()
	{
		for (int i = 0; i != this.ActivGirl.Length; i++)
		{
			this.ActivGirl[i].GetComponent<ScrollAni>().Quatro.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_TalkBox.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().MiniGirl.GetComponent<UISprite>().alpha = 0.75f;
		}
		// Setting t to 3.8 brings the next automatic pick 1.2 seconds later, since CallAcGirlsTalk
		// picks at 5. esT is left as it is.
		this.t = 3.8f;
	}

	/// <summary>
	/// Does only the hide-and-dim pass, with no timer change. The talk box methods run it first, so
	/// among ActivGirl only the chosen portrait's bubble stays up.
	/// </summary>
	public void GirlTalkSelect_FOr_My()
	{
		for (int i = 0; i != this.ActivGirl.Length; i++)
		{
			this.ActivGirl[i].GetComponent<ScrollAni>().Quatro.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_TalkBox.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_MiniGirl.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().TalkGirl_MiniGirl_2.SetActive(false);
			this.ActivGirl[i].GetComponent<ScrollAni>().MiniGirl.GetComponent<UISprite>().alpha = 0.75f;
		}
	}

	/// <summary>
	/// Rebuilds ActivGirl in two passes: the first counts MiniGirl entries whose
	/// ScrollAni.ActivGirl flag is set, and the second copies them in order. With five portraits
	/// flagged at 1 and 3, ActivGirl becomes MiniGirl[1], MiniGirl[3], and AcGirl ends at 2. The
	/// copy stops once the array is full, so trailing entries are not read.
	/// </summary>
	public void MyActivGirl()
	{
		this.AcGirl = 0;
		this.Girls = 0;
		while (this.Girls != this.MiniGirl.Length)
		{
			if (this.MiniGirl[this.Girls].GetComponent<ScrollAni>().ActivGirl)
			{
				this.AcGirl++;
			}
			this.Girls++;
		}
		this.ActivGirl = new GameObject[this.AcGirl];
		this.AcGirl = 0;
		this.Girls = 0;
		while (this.AcGirl != this.ActivGirl.Length)
		{
			if (this.MiniGirl[this.Girls].GetComponent<ScrollAni>().ActivGirl)
			{
				this.ActivGirl[this.AcGirl] = this.MiniGirl[this.Girls];
				this.AcGirl++;
			}
			this.Girls++;
		}
		// A smaller list can leave the last speaker's index past its end.
		if (this.RandomeGirl >= this.ActivGirl.Length)
		{
			this.RandomeGirl = 0;
		}
	}

	/// <summary>
	/// The guard is needed because RandomeGirl indexes ActivGirl, which is empty when no portrait
	/// is flagged.
	/// </summary>
	public void CenterMini()
	{
		if (this.ActivGirl.Length != 0)
		{
			this.eventyGrid.CenterOn(this.ActivGirl[this.RandomeGirl].transform);
		}
	}

	/// <summary>
	/// Starting at 5 makes CallAcGirlsTalk pick a speaker on its first frame.
	/// </summary>
	public float t = 5f;

	public float esT;

	public MyTalkXml myTalk;

	public bool ableGirl;

	public int girlTalkTime;

	public UILabel girlChat;

	public int GirlsNo;

	public int girlLvMax;

	public int TalkNo;

	public GameObject[] MiniGirl;

	public GameObject Talk;

	public bool BoxAble;

	public UICenterOnChild eventyGrid;

	/// <summary>
	/// Counts lines while a countdown runs; TextDel caps it at 7, and it resets to 0 when the
	/// countdown expires.
	/// </summary>
	private int WowTalk;

	public GameObject[] ActivGirl;

	public int Girls;

	public int AcGirl;

	private int RandomeGirl;

	public GameObject ActGirlClick;
}
