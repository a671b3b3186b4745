/*
 * Same gauge pattern as SystemGra1, here for lease figures held by the Happiness component on
 * click_. GraghValue runs at Start and roughly every second; it finds the slider and label
 * children, fills them for the item chosen by Value_Item, and for item 2 also writes lease back
 * into Happiness. IncreaseValue and DecreaseValue step maintenance through 2, 6 and 10, and
 * leaseMoney_InDe through 1 to 9 in steps of 2, calling the NotReady handlers at the ends. For
 * items 1 to 8 they only write the display, which their closing GraghValue call then replaces.
 */
using System;
using UnityEngine;
public class SystemGra2 : MonoBehaviour
{
	private void Start()
	{
		// This first call also assigns silder and uILabel. update_cal is not reset here, so the
		// first timed refresh depends on its serialized value.
		this.GraghValue();
	}

	private void Update()
	{
		// The timer drops any overshoot past one second, the same as in SystemGra1.
		update_cal += Time.deltaTime;
		if (update_cal > 1.0f)
		{
			update_cal = 0f;
			this.GraghValue();
		}
	}

	public void GraghValue()
	{
		silder = base.gameObject.transform.Find("Sprite").gameObject.GetComponent<UISlider>();
		uILabel = base.gameObject.transform.Find("Label").gameObject.GetComponent<UILabel>();

		// Only items 1 to 10 are handled; any other value keeps the previous slider value and
		// leaves the label text as it was.
		switch (this.Value_Item)
		{
			case 1:
				// Level as a share of 200000; e.g. 150000 gives 0.75.
				graghValue = this.click_.GetComponent<Happiness>().Level / 200000.0f;
				graghValue_int = this.click_.GetComponent<Happiness>().Level;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 2:
				// The slider shows the lease read before it is recomputed, so it trails the label
				// by one refresh. Lease is ten times Level, so its scale is ten times Level's.
				graghValue = this.click_.GetComponent<Happiness>().lease / 2000000.0f;
				this.click_.GetComponent<Happiness>().lease = this.click_.GetComponent<Happiness>().Level * 10L;
				graghValue_int = this.click_.GetComponent<Happiness>().lease;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 3:
				// The slider shows lease_fine as a share of lease_Money, so 500 of 1000 gives 0.5.
				// The label divides lease_fine by 20 with truncation, giving 25.
				graghValue = (float)this.click_.GetComponent<Happiness>().lease_fine / this.click_.GetComponent<Happiness>().lease_Money;
				graghValue_int = this.click_.GetComponent<Happiness>().lease_fine / 20;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 4:
				// decrepit is read as a percentage, so 40 gives a slider value of 0.4 and a label
				// of 40.
				graghValue = this.click_.GetComponent<Happiness>().decrepit / 100f;
				graghValue_int = this.click_.GetComponent<Happiness>().decrepit;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 5:
				// leaseIn_ goes to the slider unscaled, while the label shows the leaseIn count.
				graghValue = this.click_.GetComponent<Happiness>().leaseIn_;
				graghValue_int = this.click_.GetComponent<Happiness>().leaseIn;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 6:
				graghValue = this.click_.GetComponent<Happiness>().leaseVacant;
				// The label counts vacancies as lease minus leaseIn, for example 2000 - 1500 =
				// 500, while the slider uses the separate leaseVacant.
				graghValue_int = this.click_.GetComponent<Happiness>().lease - this.click_.GetComponent<Happiness>().leaseIn;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 7:
				// Lease_Money_Cal runs first so that lease_Money is recalculated before the label
				// reads it.
				this.click_.GetComponent<Happiness>().Lease_Money_Cal();
				graghValue = this.click_.GetComponent<Happiness>().leaseIn_;
				graghValue_int = this.click_.GetComponent<Happiness>().lease_Money;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 8:
				// Level picks the tax bracket: up to 1000 uses Low_tex, up to 185000 uses
				// middel_tex, and above that hi_tex. Level 5000, for example, uses middel_tex, and
				// each bracket is divided by 30.
				if (this.click_.GetComponent<Happiness>().Level <= 1000)
					graghValue = this.click_.GetComponent<Happiness>().Low_tex / 30f;
				else if (this.click_.GetComponent<Happiness>().Level <= 185000)
					graghValue = this.click_.GetComponent<Happiness>().middel_tex / 30f;
				else
					graghValue = this.click_.GetComponent<Happiness>().hi_tex / 30f;

				graghValue_int = this.click_.GetComponent<Happiness>().leaseTex;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 9:
				// maintenance values 2, 6 and 10 give slider values of 0.2, 0.6 and 1.0. The label
				// takes a localized entry instead of graghValue_int, and other values leave the
				// text unchanged.
				graghValue = this.click_.GetComponent<Happiness>().maintenance / 10f; //2 6 10 0 1 
				graghValue_int = (this.click_.GetComponent<Happiness>().maintenance * 10);

				if (this.click_.GetComponent<Happiness>().maintenance == 2)
					this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[121];
				if (this.click_.GetComponent<Happiness>().maintenance == 6)
					this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[125];
				if (this.click_.GetComponent<Happiness>().maintenance == 10)
					this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[123];
				break;

			case 10:
				// The slider reads leaseMoney_InDe before leaseMoney_InDe_Cal runs and the label
				// reads it afterwards. The odd steps 1 to 9 give slider values of about 0.11 to
				// 1.0.
				graghValue = (float)this.click_.GetComponent<Happiness>().leaseMoney_InDe / 9; //1 3 5 7 9 0 1 

				this.click_.GetComponent<Happiness>().leaseMoney_InDe_Cal();
				switch (this.click_.GetComponent<Happiness>().leaseMoney_InDe)
				{
					case 1:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[120];
						break;
					case 3:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[121];
						break;
					case 5:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[125];
						break;
					case 7:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[123];
						break;
					case 9:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[124];
						break;
				}
				break;
		}
		silder.value = this.graghValue;
	}

	/// <summary>
	/// This uses uILabel directly for items 1 to 8, so GraghValue must have run once before, as
	/// Start does. Those items' label text is replaced by the closing GraghValue call.
	/// </summary>
	public void IncreaseValue()
	{
		switch (this.Value_Item)
		{
			case 1:
				this.graghValue = this.click_.GetComponent<Happiness>().Level / 200000.0f;
				this.graghValue_int = this.click_.GetComponent<Happiness>().Level;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 2:
				this.graghValue = this.click_.GetComponent<Happiness>().lease / 2000000.0f;
				this.graghValue_int = this.click_.GetComponent<Happiness>().lease;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 3:
				this.graghValue = (float)this.click_.GetComponent<Happiness>().lease_fine / this.click_.GetComponent<Happiness>().lease_Money;
				this.graghValue_int = this.click_.GetComponent<Happiness>().lease_fine;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 4:
				this.graghValue = this.click_.GetComponent<Happiness>().decrepit / 100f;
				this.graghValue_int = this.click_.GetComponent<Happiness>().decrepit;
				this.uILabel.text = Convert.ToString(this.graghValue_int);
				break;

			case 5:
				this.graghValue = this.click_.GetComponent<Happiness>().leaseIn_;
				this.graghValue_int = this.click_.GetComponent<Happiness>().leaseIn;
				this.uILabel.text = Convert.ToString(this.graghValue_int);
				break;

			case 6:
				this.graghValue = this.click_.GetComponent<Happiness>().leaseVacant;
				this.graghValue_int = this.click_.GetComponent<Happiness>().lease - this.click_.GetComponent<Happiness>().leaseIn;
				this.uILabel.text = Convert.ToString(this.graghValue_int);
				break;

			case 7:
				this.graghValue = this.click_.GetComponent<Happiness>().leaseIn_;
				this.graghValue_int = this.click_.GetComponent<Happiness>().lease_Money;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 8:
				if (this.click_.GetComponent<Happiness>().Level <= 1000)
					this.graghValue = this.click_.GetComponent<Happiness>().Low_tex / 100f;
				else if (this.click_.GetComponent<Happiness>().Level <= 185000)
					this.graghValue = this.click_.GetComponent<Happiness>().middel_tex / 100f;
				else
					this.graghValue = this.click_.GetComponent<Happiness>().hi_tex / 100f;

				this.graghValue_int = this.click_.GetComponent<Happiness>().leaseTex;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 9:
				// Raises maintenance by 4 while it is 6 or less, stepping 2 to 6 to 10; at 10 it
				// calls NotReady_Act_Money.
				if (this.click_.GetComponent<Happiness>().maintenance <= 6)
					this.click_.GetComponent<Happiness>().maintenance += 4;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money();
				break;

			case 10:
				// Steps leaseMoney_InDe up by 2 from 1 to 9 and calls NotReady_Act_Money once it
				// reaches 9.
				if (this.click_.GetComponent<Happiness>().leaseMoney_InDe != 9)
					this.click_.GetComponent<Happiness>().leaseMoney_InDe += 2;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money();
				break;
		}
		this.GraghValue();
	}


	/// <summary>
	/// This mirrors IncreaseValue, lowering the stepped settings and calling NotReady_Act_Money_2
	/// at their floors.
	/// </summary>
	public void DecreaseValue()
	{
		switch (this.Value_Item)
		{
			case 1:
				this.graghValue = this.click_.GetComponent<Happiness>().Level / 200000.0f;
				this.graghValue_int = this.click_.GetComponent<Happiness>().Level;
				this.uILabel.text = Convert.ToString(this.graghValue_int);
				break;

			case 2:
				this.graghValue = this.click_.GetComponent<Happiness>().lease / 2000000.0f;
				this.graghValue_int = this.click_.GetComponent<Happiness>().lease;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 3:
				this.graghValue = (float)this.click_.GetComponent<Happiness>().lease_fine / this.click_.GetComponent<Happiness>().lease_Money;
				this.graghValue_int = this.click_.GetComponent<Happiness>().lease_fine;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 4:
				this.graghValue = this.click_.GetComponent<Happiness>().decrepit / 100f;
				this.graghValue_int = Convert.ToInt64(this.click_.GetComponent<Happiness>().decrepit * 100f);
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 5:
				this.graghValue = this.click_.GetComponent<Happiness>().leaseIn_;
				this.graghValue_int = this.click_.GetComponent<Happiness>().leaseIn;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 6:
				this.graghValue = this.click_.GetComponent<Happiness>().leaseVacant;
				this.graghValue_int = this.click_.GetComponent<Happiness>().lease - this.click_.GetComponent<Happiness>().leaseIn;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 7:
				this.graghValue = this.click_.GetComponent<Happiness>().leaseIn_;
				this.graghValue_int = this.click_.GetComponent<Happiness>().lease_Money;
				this.uILabel.text = Convert.ToString(this.graghValue_int);
				break;

			case 8:
				if (this.click_.GetComponent<Happiness>().Level <= 1000)
					this.graghValue = this.click_.GetComponent<Happiness>().Low_tex / 100f;
				else if (this.click_.GetComponent<Happiness>().Level <= 185000)
					this.graghValue = this.click_.GetComponent<Happiness>().middel_tex / 100f;
				else
					this.graghValue = this.click_.GetComponent<Happiness>().hi_tex / 100f;

				this.graghValue_int = this.click_.GetComponent<Happiness>().leaseTex;
				this.uILabel.text = Convert.ToString(this.graghValue_int);
				break;

			case 9:
				// Lowers maintenance by 4 while it is above 2, stepping 10 to 6 to 2.
				if (this.click_.GetComponent<Happiness>().maintenance > 2)
					this.click_.GetComponent<Happiness>().maintenance -= 4;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money_2();
				break;

			case 10:
				// Steps leaseMoney_InDe down by 2 from 9 to 1; at 1 it calls NotReady_Act_Money_2.
				if (this.click_.GetComponent<Happiness>().leaseMoney_InDe != 1)
					this.click_.GetComponent<Happiness>().leaseMoney_InDe -= 2;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money_2();
				break;
		}
		this.GraghValue();
	}

	/// <summary>
	/// click_ must carry Happiness, and Button_Lo for items 9 and 10, which are fetched again on
	/// every access.
	/// </summary>
	public GameObject click_;
	UISlider silder;
	UILabel uILabel;
	float graghValue;
	long graghValue_int;
	public float update_cal;
	public int Value_Item;
}
