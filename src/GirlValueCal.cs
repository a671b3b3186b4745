/*
 * Totals the stats of every UnitManager in the array and adds bonuses from a GachaSystem on the
 * same object. It then pushes the totals into Click and asks GoldPerSec and Click to recompute.
 * Start runs ValueCal once after a one-second delay, and BuyGirlList sums levels into MaxGirl.
 */
using UnityEngine;

public class GirlValueCal : MonoBehaviour
{
	private void Start()
	{
		base.Invoke("ValueCal", 1f);
	}

	public void ValueCal()
	{
		this.CriPer_per = 0L;
		this.Cripow_pre = 0f;
		this.TicPow_per = 0f;
		this.ClickPow_per = 0f;
		this.TicPow_int = 0f;
		this.ClickPow_int = 0f;
		this.GirlNo = 0;
		this.EventMoney = 0f;
		while (this.GirlNo != this.UnitManager.Length)
		{
			// gachaItem_vol is read at the UnitManager index, so it needs at least as many
			// entries. A bonus is added only when that unit's stat is nonzero. Crit chance gets
			// the raw volume and the other three get 0.01 of it, so a GirlCriPow of 0.5 with
			// volume 3 adds 0.53.
			this.EventMoney += this.UnitManager[this.GirlNo].GirlLv;
			this.CriPer_per += this.UnitManager[this.GirlNo].GirlCriPer;
			this.Cripow_pre += this.UnitManager[this.GirlNo].GirlCriPow;
			this.TicPow_per += this.UnitManager[this.GirlNo].GirlTicValue;
			this.ClickPow_per += this.UnitManager[this.GirlNo].GirlClickValue;
			if (this.UnitManager[this.GirlNo].GirlCriPer != 0L)
			{
				this.CriPer_per += base.GetComponent<GachaSystem>().gachaItem_vol[this.GirlNo];
			}
			if (this.UnitManager[this.GirlNo].GirlCriPow != 0f)
			{
				this.Cripow_pre += 0.01f * base.GetComponent<GachaSystem>().gachaItem_vol[this.GirlNo];
			}
			if (this.UnitManager[this.GirlNo].GirlTicValue != 0f)
			{
				this.TicPow_per += 0.01f * base.GetComponent<GachaSystem>().gachaItem_vol[this.GirlNo];
			}
			if (this.UnitManager[this.GirlNo].GirlClickValue != 0f)
			{
				this.ClickPow_per += 0.01f * base.GetComponent<GachaSystem>().gachaItem_vol[this.GirlNo];
			}
			this.GirlNo++;
		}
		if (this.CriPer_per > 1000L)
		{
			this.CriPer_per = 1000L;
		}
		this.ValueUpdate();
	}

	public void ValueUpdate()
	{
		// ctiticalOver is zeroed just before the check, so the copy below always runs.
		this.click.ctiticalOver = 0L;
		this.click.GirtCriPer = 0L;
		this.click.girlTic_int = 0L;
		if (this.click.ctiticalOver == 0L)
		{
			this.click.GirlCri = this.Cripow_pre;
			this.click.GirtCriPer = this.CriPer_per;
			this.click.GirlClickPer = this.ClickPow_per;
			this.click.GirlTicPer = this.TicPow_per;
		}
		this.goldPerSec.GetGoldPerSec();
		this.click.VoidClick();
	}

	public void BuyGirlList()
	{
		this.GirlNo = 0;
		this.MaxGirl = 0L;
		while (this.GirlNo != this.UnitManager.Length)
		{
			if (this.UnitManager[this.GirlNo].GirlLvMe != 0)
			{
				// A unit at level 0 adds nothing, even if it has a gacha volume; level 5 with
				// volume 2 adds 7.
				this.MaxGirl += this.UnitManager[this.GirlNo].GirlLvMe + base.GetComponent<GachaSystem>().gachaItem_vol[this.GirlNo];
			}
			this.GirlNo++;
		}
	}

	public Click click;

	public UnitManager[] UnitManager;

	public GoldPerSec goldPerSec;

	public Land_Manager1 LandManager;

	public float EventMoney;

	public long CriPer_per;

	public float Cripow_pre;

	public float TicPow_per;

	public float ClickPow_per;

	public float TicPow_int;

	public float ClickPow_int;

	private int GirlNo;

	public long MaxGirl;
}
