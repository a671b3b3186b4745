/*
 * Shows one city statistic from the Happiness component on click_ as a slider fraction plus a text
 * label, with Value_Item choosing which statistic. Start and then Update, about once a second,
 * call GraghValue. GraghValue finds the "Sprite" slider and the "Label" label under this object,
 * reads the chosen values and writes both. IncreaseValue and DecreaseValue step a tax percentage
 * on Happiness between 10 and 30 for items 8, 9, 10 and 15, or call its NotReady handlers at the
 * limits. Both then call GraghValue, which recomputes the display for items 1 to 16, so only the
 * change made to Happiness outlasts the call.
 */
using System;
using UnityEngine;
public class SystemGra1 : MonoBehaviour
{
	private void Start()
	{
		// Starting from zero puts the first periodic refresh about one second after the immediate
		// one below.
		update_cal = 0f;
		this.GraghValue();
	}

	private void Update()
	{
		// On passing one second the timer is set back to zero rather than reduced by one, so any
		// overshoot is dropped: two 0.6 s frames reach 1.2, trigger a refresh and restart from 0.
		update_cal += Time.deltaTime;
		if (update_cal > 1.0f)
		{
			update_cal = 0f;
			this.GraghValue();
		}
	}

	public void GraghValue()
	{
		// The slider and label are looked up by child name on every call, and IncreaseValue and
		// DecreaseValue reach them only through this method.
		silder = base.gameObject.transform.Find("Sprite").gameObject.GetComponent<UISlider>();
		uILabel = base.gameObject.transform.Find("Label").gameObject.GetComponent<UILabel>();

		// Each case sets graghValue for the slider and graghValue_int for the label. A Value_Item
		// outside 1 to 16 keeps both from the previous call and leaves the label text unchanged.
		switch (this.Value_Item)
		{
			case 1:
				graghValue = this.click_.GetComponent<Happiness>().total_Tex;
				graghValue_int = this.click_.GetComponent<Happiness>().total_Tex;
				// The pattern groups thousands and always keeps one digit, so 1234567 shows as
				// 1,234,567 under a comma-grouping culture and 0 shows as 0.
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 2:
				graghValue = this.click_.GetComponent<Happiness>().OutGold;
				// graghValue_int is a long, so OutGold is integral and dividing by 3 truncates:
				// 3100 gives a label of 1,033, while the slider gets the undivided OutGold.
				graghValue_int = this.click_.GetComponent<Happiness>().OutGold / 3;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 3:
				graghValue = this.click_.GetComponent<Happiness>().population;
				graghValue_int = this.click_.GetComponent<Happiness>().population;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 4:
				// Float division gives this class's share of population_int, so 250 out of 1000
				// gives 0.25. The label shows the separate upper_class_int count instead.
				graghValue = (float)this.click_.GetComponent<Happiness>().upper_class / this.click_.GetComponent<Happiness>().population_int;
				graghValue_int = this.click_.GetComponent<Happiness>().upper_class_int;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 5:
				graghValue = (float)this.click_.GetComponent<Happiness>().middle_class / this.click_.GetComponent<Happiness>().population_int;
				graghValue_int = this.click_.GetComponent<Happiness>().middle_class_int;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 6:
				graghValue = (float)this.click_.GetComponent<Happiness>().poor / this.click_.GetComponent<Happiness>().population_int;
				graghValue_int = this.click_.GetComponent<Happiness>().poor_int;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 7:
				graghValue = this.click_.GetComponent<Happiness>().total_Work_tex;
				graghValue_int = this.click_.GetComponent<Happiness>().total_Work_tex;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 8:
				// Dividing by 30 maps the three tax steps onto the slider: 10, 20 and 30 give
				// about 0.33, 0.67 and 1.0.
				graghValue = this.click_.GetComponent<Happiness>().upper_class_tex_Per / 30.0f; //10 20 30 0 1 
				graghValue_int = this.click_.GetComponent<Happiness>().upper_class_tex_Per;
				// The label is set only for 10, 20 or 30, each time a localized entry followed by
				// the percent text. Any other value leaves the previous text in place.
				switch (this.click_.GetComponent<Happiness>().upper_class_tex_Per)
				{
					case 10:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[121] + " 10%";
						break;
					case 20:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[125] + " 20%";
						break;
					case 30:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[123] + " 30%";
						break;
				}
				break;
			case 9:
				graghValue = this.click_.GetComponent<Happiness>().middle_class_tex_Per / 30.0f; //10 20 30 0 1 
				graghValue_int = this.click_.GetComponent<Happiness>().middle_class_tex_Per;
				switch (this.click_.GetComponent<Happiness>().middle_class_tex_Per)
				{
					case 10:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[121] + " 10%";
						break;
					case 20:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[125] + " 20%";
						break;
					case 30:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[123] + " 30%";
						break;
				}
				break;
			case 10:
				graghValue = this.click_.GetComponent<Happiness>().poor_tex_Per / 30.0f; //10 20 30 0 1 
				graghValue_int = this.click_.GetComponent<Happiness>().poor_tex_Per;
				switch (this.click_.GetComponent<Happiness>().poor_tex_Per)
				{
					case 10:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[121] + " 10%";
						break;
					case 20:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[125] + " 20%";
						break;
					case 30:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[123] + " 30%";
						break;
				}
				break;

			case 11:
				// industry_Cal runs before the read, so the industry figures are current.
				// Convert.ToString prints the number without digit grouping.
				this.click_.GetComponent<Happiness>().industry_Cal();
				graghValue = this.click_.GetComponent<Happiness>().industry_total;
				graghValue_int = this.click_.GetComponent<Happiness>().industry_total;
				this.uILabel.text = Convert.ToString(this.graghValue_int);
				break;

			case 12:
				this.click_.GetComponent<Happiness>().industry_Cal();
				graghValue = this.click_.GetComponent<Happiness>().industry_hitec;
				graghValue_int = this.click_.GetComponent<Happiness>().industry_hitec;
				this.uILabel.text = Convert.ToString(this.graghValue_int);
				break;
			case 13:
				this.click_.GetComponent<Happiness>().industry_Cal();
				graghValue = this.click_.GetComponent<Happiness>().industry_tertiary;
				graghValue_int = this.click_.GetComponent<Happiness>().industry_tertiary;
				this.uILabel.text = Convert.ToString(this.graghValue_int);
				break;

			case 14:
				this.click_.GetComponent<Happiness>().industry_Cal();
				graghValue = this.click_.GetComponent<Happiness>().industry_total_tex;
				graghValue_int = this.click_.GetComponent<Happiness>().industry_total_tex;
				this.uILabel.text = System.String.Format("{0:###,###,##0}", this.graghValue_int);
				break;

			case 15:
				graghValue = this.click_.GetComponent<Happiness>().industry_tex_Per / 30.0f; //10 20 30 0 1 
				switch (this.click_.GetComponent<Happiness>().industry_tex_Per)
				{
					case 10:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[121] + " 10%";
						break;
					case 20:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[125] + " 20%";
						break;
					case 30:
						this.uILabel.text = this.click_.GetComponent<Button_Lo>().Localstring[123] + " 30%";
						break;
				}
				break;
			case 16:
				// The rate is refreshed first, then divided by 3 in integer arithmetic and by 100
				// for the slider: 45 becomes 15, giving a slider value of 0.15 and a label of
				// "15%".
				this.click_.GetComponent<Happiness>().Unemployment_rate_Cal();
				graghValue = this.click_.GetComponent<Happiness>().unemployment_rate / 3 / 100.0f;
				graghValue_int = this.click_.GetComponent<Happiness>().unemployment_rate / 3;
				this.uILabel.text = Convert.ToString(this.graghValue_int) + "%";
				break;
		}
		// Cases 1 to 3, 7 and 11 to 14 hand their raw value to the slider rather than a fraction.
		silder.value = graghValue;
	}

	/// <summary>
	/// For items 8, 9, 10 and 15 this raises the tax by 10 up to 30; at 30 it calls
	/// NotReady_Act_Money instead. For other items it only reads a value, and the closing
	/// GraghValue replaces that value.
	/// </summary>
	public void IncreaseValue()
	{
		switch (this.Value_Item)
		{
			case 1:
				graghValue = this.click_.GetComponent<Happiness>().FinalGold;
				break;

			case 2:
				graghValue = this.click_.GetComponent<Happiness>().OutGold;
				break;

			case 3:
				graghValue = this.click_.GetComponent<Happiness>().population;
				break;

			case 4:
				graghValue = this.click_.GetComponent<Happiness>().upper_class;
				break;

			case 5:
				graghValue = this.click_.GetComponent<Happiness>().middle_class;
				break;

			case 6:
				graghValue = this.click_.GetComponent<Happiness>().poor;
				break;

			case 7:
				graghValue = this.click_.GetComponent<Happiness>().total_Work_tex;
				break;

			case 8:
				// The compound assignment writes back into the Happiness field, stepping 10 to 20
				// to 30. The guard only excludes 30, so the step happens from any other value.
				if (this.click_.GetComponent<Happiness>().upper_class_tex_Per != 30)
					this.graghValue = this.click_.GetComponent<Happiness>().upper_class_tex_Per += 10;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money();
				break;

			case 9:
				if (this.click_.GetComponent<Happiness>().middle_class_tex_Per != 30)
					this.graghValue = this.click_.GetComponent<Happiness>().middle_class_tex_Per += 10;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money();
				break;

			case 10:
				if (this.click_.GetComponent<Happiness>().poor_tex_Per != 30)
					this.graghValue = this.click_.GetComponent<Happiness>().poor_tex_Per += 10;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money();
				break;


			case 11:
				this.click_.GetComponent<Happiness>().industry_Cal();
				graghValue = this.click_.GetComponent<Happiness>().industry_total;
				break;

			case 12:
				this.click_.GetComponent<Happiness>().industry_Cal();
				graghValue = this.click_.GetComponent<Happiness>().industry_hitec;
				break;
			case 13:
				this.click_.GetComponent<Happiness>().industry_Cal();
				graghValue = this.click_.GetComponent<Happiness>().industry_tertiary;
				break;

			case 14:
				this.click_.GetComponent<Happiness>().industry_Cal();
				graghValue = this.click_.GetComponent<Happiness>().industry_total_tex;
				break;

			case 15:
				// Only this tax item recalculates the industry figures before checking its limit.
				this.click_.GetComponent<Happiness>().industry_Cal();
				if (this.click_.GetComponent<Happiness>().industry_tex_Per != 30)
					this.graghValue = this.click_.GetComponent<Happiness>().industry_tex_Per += 10;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money();
				break;

			case 16:
				graghValue = this.click_.GetComponent<Happiness>().industry_tex_Per;
				break;
		}
		// The refresh shows the new rate and recomputes graghValue for the current item.
		this.GraghValue();
	}


	/// <summary>
	/// This mirrors IncreaseValue: it lowers the tax by 10 down to a floor of 10 and calls
	/// NotReady_Act_Money_2 at the floor.
	/// </summary>
	public void DecreaseValue()
	{
		switch (this.Value_Item)
		{
			case 1:
				graghValue = this.click_.GetComponent<Happiness>().FinalGold;
				break;

			case 2:
				graghValue = this.click_.GetComponent<Happiness>().OutGold;
				break;

			case 3:
				graghValue = this.click_.GetComponent<Happiness>().population;
				break;

			case 4:
				graghValue = this.click_.GetComponent<Happiness>().upper_class;
				break;

			case 5:
				graghValue = this.click_.GetComponent<Happiness>().middle_class;
				break;

			case 6:
				graghValue = this.click_.GetComponent<Happiness>().poor;
				break;

			case 7:
				graghValue = this.click_.GetComponent<Happiness>().total_Work_tex;
				break;

			case 8:
				// The rate steps 30 to 20 to 10, and the guard only excludes 10.
				if (this.click_.GetComponent<Happiness>().upper_class_tex_Per != 10)
					this.graghValue = this.click_.GetComponent<Happiness>().upper_class_tex_Per -= 10;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money_2();
				break;

			case 9:
				if (this.click_.GetComponent<Happiness>().middle_class_tex_Per != 10)
					this.graghValue = this.click_.GetComponent<Happiness>().middle_class_tex_Per -= 10;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money_2();
				break;

			case 10:
				if (this.click_.GetComponent<Happiness>().poor_tex_Per != 10)
					this.graghValue = this.click_.GetComponent<Happiness>().poor_tex_Per -= 10;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money_2();
				break;

			case 11:
				graghValue = this.click_.GetComponent<Happiness>().industry_total;
				break;

			case 12:
				graghValue = this.click_.GetComponent<Happiness>().industry_hitec;
				break;
			case 13:
				graghValue = this.click_.GetComponent<Happiness>().industry_tertiary;
				break;

			case 14:
				graghValue = this.click_.GetComponent<Happiness>().industry_total_tex;
				break;

			case 15:
				if (this.click_.GetComponent<Happiness>().industry_tex_Per != 10)
					this.graghValue = this.click_.GetComponent<Happiness>().industry_tex_Per -= 10;
				else
					this.click_.GetComponent<Happiness>().NotReady_Act_Money_2();
				break;

			case 16:
				graghValue = this.click_.GetComponent<Happiness>().industry_tex_Per;
				break;
		}
		this.GraghValue();
	}

	/// <summary>
	/// The Happiness component, and Button_Lo for the tax items, are fetched from this object again
	/// on every access, so it must carry both.
	/// </summary>
	public GameObject click_;
	/// <summary>
	/// silder and uILabel stay unassigned until the first GraghValue call.
	/// </summary>
	UISlider silder;
	UILabel uILabel;
	float graghValue;
	long graghValue_int;
	public float update_cal;
	/// <summary>
	/// Only the values 1 to 16 select a statistic in the switches below.
	/// </summary>
	public int Value_Item;// (1㈜, 2물가평균, 3총인구, 4상류층, 5중산층, 6서민층, 7세금)
}
