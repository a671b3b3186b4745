/*
 * Runs a city economy simulation on a coroutine that Unity resumes once per frame. On separate
 * timers it moves the class populations, happiness, building condition, rental occupancy, defence,
 * technology and two industry counts step by step toward targets, and recomputes tax, rent, upkeep
 * and gold figures from them. Awake seeds the values, derives population and rent multipliers, and
 * starts Happiness_Tic. That loop calls the calculation methods in a fixed order, so each one
 * reads fields the one before it wrote; for example, Happiness_Cal sets nexthappines, which the
 * happiness drift step then chases. Results go to and come from a Click component on the linked
 * `click` object. Rebirth, Rebirth_For_U_DIE and You_Die_Live reset the state to different depths
 * and reset several other components as well.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Keeps the whole simulation in public fields that other components read and write directly. Most
/// fields are percentages, settings or counts, and their ranges are kept by the tick and clamp code
/// rather than by setters.
/// </summary>
public class Happiness : MonoBehaviour
{
	/// <summary>
	/// Seeds the starting economy. The three calls at the end must run in this order:
	/// leaseMoney_InDe_Cal sets lease_For_Money, which Lease_Money_Cal multiplies by, so with the
	/// order reversed the first rent income would be computed with a zero multiplier.
	/// </summary>
	private void Awake()
	{
		// Buster is overwritten to 1 here, so any value set in the inspector is replaced before
		// the coroutine starts and every timer starts at its base interval.
		this.Buster = 1f;
		this.defense_Money = 10L;
		this.poor_tex_Per = 20L;
		this.middle_class_tex_Per = 20L;
		this.upper_class_tex_Per = 20L;
		this.defense = 100L;
		this.government_sys = 1;
		this.Level = 1L;
		// Capacity is ten units per level, so Level 1 gives lease 10 with leaseIn 5 units
		// occupied, half the capacity.
		this.lease = this.Level * 10L;
		this.leaseIn = 5L;
		// Rent setting 5 is the middle odd step in leaseMoney_InDe_Cal, which gives both rent
		// multipliers the value 1.
		this.leaseMoney_InDe = 5L;
		this.happiness = 70L;
		this.decrepit = 100L;
		this.industry_tex_Per = 20L;
		this.advanced_technology = 100L;
		this.upper_class = 10L;
		this.middle_class = 70L;
		this.poor = 20L;
		// Maintenance 6 makes the building condition settle around 60 in the decay step of the
		// tick loop, since that step compares decrepit against maintenance times ten.
		this.maintenance = 6L;
		this.defense_Money = 10L;
		this.defense = 100L;
		this.advanced_technology_MoneyPer = 6L;
		this.infrastructure = 6L;
		this.hygiene = 6L;
		this.fire_fighting = 6L;
		this.peace = 6L;
		this.medical = 6L;
		this.educational = 6L;
		this.entertainment = 6L;
		this.luxury = 6L;
		// With leaseIn 5 this gives poor_int 20*5/10 = 10, middle_class_int 70*5/10 = 35,
		// upper_class_int 10*5/10 = 5 and population 50.
		this.population_cal();
		// Setting 5 with decrepit 100 gives a target occupancy of 10*100/100*1 = 10, which equals
		// lease, so lease_for_Le becomes 10.
		this.leaseMoney_InDe_Cal();
		// Reads the Click component on `click`, so that object must be assigned and carry a Click
		// before Awake runs. With multipliers of 1 this gives lease_Money 5*100*1*1 = 500 and
		// lease_fine 500 - 6*2*5 = 440.
		this.Lease_Money_Cal();
		// Unity stops this coroutine when the component's object is deactivated or destroyed.
		base.StartCoroutine(this.Happiness_Tic());
	}

	/// <summary>
	/// Adds the gap between 100 and the active government's weight to happiness. With
	/// government_sys 1, political_absolute 50 and happiness 70 this gives pro_happiness 70 + 50 =
	/// 120. For values outside 1 to 4, pro_happiness keeps its previous value.
	/// </summary>
	public void happinessCal()
	{
		switch (this.government_sys)
		{
		case 1:
			this.pro_happiness = this.happiness + (100L - this.political_absolute);
			return;
		case 2:
			this.pro_happiness = this.happiness + (100L - this.political_constitutional);
			return;
		case 3:
			this.pro_happiness = this.happiness + (100L - this.democracy_president);
			return;
		case 4:
			this.pro_happiness = this.happiness + (100L - this.democracy_cabinet);
			return;
		default:
			return;
		}
	}

	/// <summary>
	/// Each timer field adds Time.deltaTime every frame and fires its block once it reaches its
	/// base interval times Buster, then resets to zero. The timers start near or above their
	/// thresholds, so most blocks fire on the first frame. Once a block fires, the next firing
	/// depends only on elapsed time, and a long frame can push a timer past its threshold but still
	/// fires the block only once.
	/// </summary>
	private IEnumerator Happiness_Tic()
	{
		for (;;)
		{
			this.t += Time.deltaTime;
			this.t_9 += Time.deltaTime;
			// Runs about once a second. TexSystem is called here and t_10 is zeroed in the same
			// block, so the separate one-second TexSystem block below does not repeat the work
			// right after this one.
			if (this.t_9 >= 1f * this.Buster)
			{
				this.t_9 = 0f;
				// Gold_Cal runs before TexSystem in this block, so the gold figure uses the
				// total_Tex left by the previous run of TexSystem.
				this.Lease_Money_Cal();
				this.Gold_Cal();
				// Sends the current population to the Click component so it can read the value
				// there.
				this.click.GetComponent<Click>().population = this.population;
				// Capacity is rebuilt from Level every second, so a Level change made elsewhere
				// reaches lease within a second.
				this.lease = this.Level * 10L;
				this.t_10 = 0f;
				this.TexSystem();
			}
			// A slow full refresh every 300*Buster seconds. The field starts at 299.5, so the
			// first refresh comes half a second after start when Buster is 1.
			if (this.t >= 300f * this.Buster)
			{
				this.t = 0f;
				this.Happiness_Value();
			}
			this.t_1 += Time.deltaTime;
			// Every three seconds the classes shift by happiness band in pop_cal_Class.
			// Happiness_Value then calls Government, which calls population_cal again, so the
			// population pushed right after already includes the shifted class counts.
			if (this.t_1 >= 3f * this.Buster)
			{
				this.population_cal();
				this.t_1 = 0f;
				this.pop_cal_Class();
				this.Happiness_Value();
				this.click.GetComponent<Click>().population = this.population;
			}
			this.t_2 += Time.deltaTime;
			if (this.t_2 >= 3f * this.Buster)
			{
				this.t_2 = 0f;
				// Only the exact tax values 30 and 10 move a class: 30 takes one away and 10 adds
				// one every three seconds, and any other value, such as the default 20, leaves the
				// count alone. Class counts are not clamped in this step.
				if (this.poor_tex_Per == 30L)
				{
					this.poor -= 1L;
				}
				else if (this.poor_tex_Per == 10L)
				{
					this.poor += 1L;
				}
				if (this.middle_class_tex_Per == 30L)
				{
					this.middle_class -= 1L;
				}
				else if (this.middle_class_tex_Per == 10L)
				{
					this.middle_class += 1L;
				}
				if (this.upper_class_tex_Per == 30L)
				{
					this.upper_class -= 1L;
				}
				else if (this.upper_class_tex_Per == 10L)
				{
					this.upper_class += 1L;
				}
				this.Happiness_Value();
			}
			this.t_3 += Time.deltaTime;
			if (this.t_3 >= 3f * this.Buster)
			{
				this.t_3 = 0f;
				// Happiness climbs by 1 per step toward nexthappines but falls by 2 while above 3.
				// For example, from 70 with a target of 58 it takes six steps, about 18 seconds at
				// Buster 1. A fall of 2 can overshoot by one, and the next step climbs back.
				if (this.nexthappines > this.happiness)
				{
					this.happiness += 1L;
				}
				if (this.nexthappines < this.happiness)
				{
					// Near the bottom the step shrinks and the floor is 1: from 3 it falls to 2,
					// then to 1, and it is held at 1 from then on while the target stays lower.
					if (this.happiness > 3L)
					{
						this.happiness -= 2L;
					}
					else if (this.happiness >= 2L)
					{
						this.happiness -= 1L;
					}
					if (this.happiness <= 1L)
					{
						this.happiness = 1L;
					}
				}
				this.Happiness_Value();
			}
			this.t_4 += Time.deltaTime;
			if (this.t_4 >= 3f * this.Buster)
			{
				this.t_4 = 0f;
				// decrepit is the building condition on a 0 to 100 scale. At maintenance 10 it
				// recovers by 1 per step up to 100.
				if (this.maintenance == 10L)
				{
					if (this.decrepit <= 99L)
					{
						this.decrepit += 1L;
					}
				}
				else
				{
					if (this.maintenance <= 9L)
					{
						// Float Random.Range includes both ends, and the cast truncates. At
						// maintenance 6 the draw lies in 0..6, so decayStep is 0 to 3, with 3 only
						// on an exact 6. Lower maintenance gives larger steps.
						long decayStep = (long)(UnityEngine.Random.Range(0f, 12L - this.maintenance) / 2f);
						// The condition is compared against maintenance*10 plus an integer jitter
						// of -5 to 4, because the integer Random.Range excludes its upper bound.
						// Above that mark the condition falls, and at or below it the condition
						// rises, so at maintenance 6 it wanders around 55 to 64.
						if (this.decrepit > this.maintenance * 10L + UnityEngine.Random.Range(-5, 5))
						{
							// When the step would reach zero or below, the condition drops by only
							// 1, and only while it is at least 1.
							if (this.decrepit > decayStep)
							{
								this.decrepit -= decayStep;
							}
							else if (this.decrepit - 1L >= 0L)
							{
								this.decrepit -= 1L;
							}
						}
						else
						{
							// A rise that would reach 100 or more is cut to 1, and the clamp below
							// then limits the result to 100.
							if (this.decrepit + decayStep < 100L)
							{
								this.decrepit += decayStep;
							}
							else
							{
								this.decrepit += 1L;
							}
							// A condition of 0 with a zero step would stay at 0, so it is nudged
							// to 1 to keep it moving off the bottom.
							if (this.decrepit == 0L)
							{
								this.decrepit += 1L;
							}
						}
					}
					// Maintenance above 10 matches neither branch above, so for those values this
					// clamp is the only change.
					if (this.decrepit > 99L)
					{
						this.decrepit = 100L;
					}
				}
			}
			this.t_5 += Time.deltaTime;
			// Every Buster seconds the rent multipliers and the target occupancy are recomputed,
			// then occupancy moves randomly toward lease_for_Le.
			if (this.t_5 >= 1f * this.Buster)
			{
				this.leaseMoney_InDe_Cal();
				this.t_5 = 0f;
				// leaseIn_Cal is drawn from 0 to the number of free units and then raised to at
				// least 200. With lease 10 and leaseIn 5 the draw is at most 5, so leaseIn_Cal
				// becomes 200.
				this.leaseIn_Cal = (long)UnityEngine.Random.Range(0f, this.lease - this.leaseIn);
				if (this.leaseIn_Cal < 200L)
				{
					this.leaseIn_Cal = 200L;
				}
				// With leaseIn_Cal 200 the rise is a random 0 to 2 units, and it is allowed only
				// when even the largest rise would stay below lease. For example, 5 + 2 < 10
				// allows it.
				if (this.lease_for_Le > this.leaseIn && this.leaseIn + this.leaseIn_Cal / 100L < this.lease)
				{
					this.leaseIn += (long)UnityEngine.Random.Range(0f, this.leaseIn_Cal / 100L);
				}
				// The fall uses leaseIn_Cal/50, so it is up to twice the size of the rise: 200/50
				// = 4, allowed only while leaseIn minus 4 stays above 0.
				if (this.lease_for_Le < this.leaseIn && this.leaseIn - this.leaseIn_Cal / 50L > 0L)
				{
					this.leaseIn -= (long)UnityEngine.Random.Range(0f, this.leaseIn_Cal / 50L);
				}
				// The ratio is computed in double, then stored as float. For example, 5 of 10
				// units gives leaseVacant 0.5 and leaseIn_ 0.5.
				this.leaseVacant = 1f - (float)((double)this.leaseIn / this.lease);
				this.leaseIn_ = 1f - this.leaseVacant;
			}
			this.t_6 += Time.deltaTime;
			if (this.t_6 >= 3f * this.Buster)
			{
				this.t_6 = 0f;
				// defense_Money from 0 to 10 picks a band, and any other value leaves defence
				// unchanged. For budgets 0 to 8, defence falls by a random step while it stays at
				// or above ten times the budget and otherwise rises by 1, so it settles near
				// budget*10.
				long defenseBudget = this.defense_Money;
				long defenseStep;
				if (defenseBudget >= 0L && defenseBudget <= 10L)
				{
					switch (defenseBudget)
					{
					// Integer Random.Range excludes its maximum, so Range(4, 5) always gives 4. At
					// budget 0, defence falls by 4 per step until the next fall would go below 0.
					case 0L:
						defenseStep = UnityEngine.Random.Range(4, 5);
						if (this.defense - defenseStep >= 0L)
						{
							this.defense -= defenseStep;
						}
						else
						{
							this.defense += 1L;
						}
						break;
					case 1L:
						defenseStep = UnityEngine.Random.Range(3, 5);
						if (this.defense - defenseStep >= 10L)
						{
							this.defense -= defenseStep;
						}
						else
						{
							this.defense += 1L;
						}
						break;
					case 2L:
						defenseStep = UnityEngine.Random.Range(2, 5);
						if (this.defense - defenseStep >= 20L)
						{
							this.defense -= defenseStep;
						}
						else
						{
							this.defense += 1L;
						}
						break;
					case 3L:
						defenseStep = UnityEngine.Random.Range(1, 5);
						if (this.defense - defenseStep >= 30L)
						{
							this.defense -= defenseStep;
						}
						else
						{
							this.defense += 1L;
						}
						break;
					case 4L:
						defenseStep = UnityEngine.Random.Range(0, 5);
						if (this.defense - defenseStep >= 40L)
						{
							this.defense -= defenseStep;
						}
						else
						{
							this.defense += 1L;
						}
						break;
					case 5L:
						defenseStep = UnityEngine.Random.Range(0, 4);
						if (this.defense - defenseStep >= 50L)
						{
							this.defense -= defenseStep;
						}
						else
						{
							this.defense += 1L;
						}
						break;
					case 6L:
						defenseStep = UnityEngine.Random.Range(0, 3);
						if (this.defense - defenseStep >= 60L)
						{
							this.defense -= defenseStep;
						}
						else
						{
							this.defense += 1L;
						}
						break;
					case 7L:
						defenseStep = UnityEngine.Random.Range(0, 2);
						if (this.defense - defenseStep >= 70L)
						{
							this.defense -= defenseStep;
						}
						else
						{
							this.defense += 1L;
						}
						break;
					case 8L:
						// Range(0, 1) always returns 0, so at budget 8 defence never falls: below
						// 80 it rises by 1 each step, and at 80 or more it stays put.
						defenseStep = UnityEngine.Random.Range(0, 1);
						if (this.defense - defenseStep >= 80L)
						{
							this.defense -= defenseStep;
						}
						else
						{
							this.defense += 1L;
						}
						break;
					case 9L:
						// Budgets 9 and 10 push defence up instead: it rises by 0 or 1 (or by 0 to
						// 2 at budget 10) while the result stays within 90 or 100, and otherwise
						// drops by 1. For example, defence 90 with a step of 1 at budget 9 would
						// reach 91, so it falls to 89.
						defenseStep = UnityEngine.Random.Range(0, 2);
						if (this.defense + defenseStep <= 90L)
						{
							this.defense += defenseStep;
						}
						else
						{
							this.defense -= 1L;
						}
						break;
					case 10L:
						defenseStep = UnityEngine.Random.Range(0, 3);
						if (this.defense + defenseStep <= 100L)
						{
							this.defense += defenseStep;
						}
						else
						{
							this.defense -= 1L;
						}
						break;
					}
				}
			}
			this.t_7 += Time.deltaTime;
			if (this.t_7 >= 3f * this.Buster)
			{
				this.t_7 = 0f;
				// Technology chases advanced_technology_MoneyPer*10, up by 1 or down by 2 per
				// step. With MoneyPer 6 the target is 60, so a start of 90 takes 15 steps, 45
				// seconds at Buster 1, to get there.
				if (this.advanced_technology_MoneyPer * 10L > this.advanced_technology)
				{
					this.advanced_technology += 1L;
				}
				if (this.advanced_technology_MoneyPer * 10L < this.advanced_technology)
				{
					// Near the floor the fall shrinks to 1, and anything at or below 2 is set to
					// 2. A value of 1 above a target of 0 is therefore raised to 2.
					if (this.advanced_technology > 3L)
					{
						this.advanced_technology -= 2L;
					}
					else if (this.advanced_technology > 2L)
					{
						this.advanced_technology -= 1L;
					}
					if (this.advanced_technology <= 2L)
					{
						this.advanced_technology = 2L;
					}
				}
				this.Happiness_Value();
			}
			this.t_8 += Time.deltaTime;
			if (this.t_8 >= 1f * this.Buster)
			{
				this.t_8 = 0f;
				// The high-tech target is computed in integer arithmetic from left to right:
				// tech*upper_class_int/5000 is cut before the tax factor (40 -
				// industry_tex_Per)/20 applies. Tech 60 with upper_class_int 5 gives 300/5000 = 0.
				// Tech 100 with upper_class_int 100 and tax 20 gives 2. The count moves by 1 per
				// second toward the target.
				if (this.industry_hitec > this.advanced_technology * this.upper_class_int / 5000L * (40L - this.industry_tex_Per) / 20L)
				{
					this.industry_hitec -= 1L;
				}
				if (this.industry_hitec < this.advanced_technology * this.upper_class_int / 5000L * (40L - this.industry_tex_Per) / 20L)
				{
					this.industry_hitec += 1L;
				}
				// The tertiary target adds a hundredth of middle_class_int to upper_class_int and
				// divides by 2500. An industry tax of 40 makes the factor 0, and a tax above 40
				// makes the target negative.
				if (this.industry_tertiary > this.advanced_technology * (this.upper_class_int + this.middle_class_int / 100L) / 2500L * (40L - this.industry_tex_Per) / 20L)
				{
					this.industry_tertiary -= 1L;
				}
				if (this.industry_tertiary < this.advanced_technology * (this.upper_class_int + this.middle_class_int / 100L) / 2500L * (40L - this.industry_tex_Per) / 20L)
				{
					this.industry_tertiary += 1L;
				}
				this.industry_Cal();
				this.Happiness_Value();
			}
			this.t_10 += Time.deltaTime;
			// This timer is not scaled by Buster, so TexSystem runs at least every real second
			// even when the other blocks are slowed.
			if (this.t_10 >= 1f)
			{
				this.t_10 = 0f;
				this.TexSystem();
			}
			yield return null;
		}
	}

	/// <summary>
	/// Recomputes the derived figures in dependency order. Happiness_Cal sets nexthappines and
	/// OutGold, Government refreshes population and then gold by government type, and industry_Cal
	/// refreshes industry tax.
	/// </summary>
	public void Happiness_Value()
	{
		this.Happiness_Cal();
		this.Government();
		this.DefenseValue();
		this.industry_Cal();
	}

	/// <summary>
	/// Refreshes population and pro_happiness first, because both feed the gold formulas below. The
	/// threshold checks run in sequence, so the last one that matches sets FinalGold.
	/// </summary>
	public void Government()
	{
		this.population_cal();
		this.happinessCal();
		switch (this.government_sys)
		{
		case 1:
			if (this.happiness >= 80L)
			{
				// Government 1 divides by 100, so it yields a hundredth of the other types' gold.
				// For example, happiness 30, pro_happiness 120 and population 50 pass the 70, 40
				// and 30 checks in turn, ending at 120*50/3/100 = 20 and government_sys_Money
				// 20*50 = 1000.
				this.FinalGold = this.pro_happiness * this.population / 100L;
			}
			if (this.happiness <= 70L)
			{
				this.FinalGold = this.pro_happiness * this.population / 100L;
			}
			if (this.happiness <= 40L)
			{
				this.FinalGold = this.pro_happiness * this.population / 2L / 100L;
			}
			if (this.happiness <= 30L)
			{
				this.FinalGold = this.pro_happiness * this.population / 3L / 100L;
			}
			this.government_sys_Money = this.FinalGold * this.political_absolute;
			break;
		case 2:
			if (this.happiness >= 80L)
			{
				this.FinalGold = this.pro_happiness * this.population * 2L;
			}
			if (this.happiness <= 70L)
			{
				this.FinalGold = this.pro_happiness * this.population;
			}
			if (this.happiness <= 40L)
			{
				this.FinalGold = this.pro_happiness * this.population / 2L;
			}
			if (this.happiness <= 30L)
			{
				this.FinalGold = this.pro_happiness * this.population / 3L;
			}
			this.government_sys_Money = this.FinalGold * this.political_constitutional;
			break;
		case 3:
			// Types 3 and 4 cut gold at higher happiness levels than types 1 and 2: half at 60 or
			// less and a third at 50 or less, compared with 40 and 30.
			if (this.happiness >= 80L)
			{
				this.FinalGold = this.pro_happiness * this.population * 2L;
			}
			if (this.happiness <= 70L)
			{
				this.FinalGold = this.pro_happiness * this.population;
			}
			if (this.happiness <= 60L)
			{
				this.FinalGold = this.pro_happiness * this.population / 2L;
			}
			if (this.happiness <= 50L)
			{
				this.FinalGold = this.pro_happiness * this.population / 3L;
			}
			this.government_sys_Money = this.FinalGold * this.democracy_president;
			break;
		case 4:
			if (this.happiness >= 80L)
			{
				this.FinalGold = this.pro_happiness * this.population * 2L;
			}
			if (this.happiness <= 70L)
			{
				this.FinalGold = this.pro_happiness * this.population;
			}
			if (this.happiness <= 60L)
			{
				this.FinalGold = this.pro_happiness * this.population / 2L;
			}
			if (this.happiness <= 50L)
			{
				this.FinalGold = this.pro_happiness * this.population / 3L;
			}
			this.government_sys_Money = this.FinalGold * this.democracy_cabinet;
			break;
		default:
			return;
		}
	}

	public void Tex_Cal_for_pop()
	{
	}

	public void DefenseValue()
	{
	}

	/// <summary>
	/// averageTaxPer is the population-weighted average tax percent across the three classes.
	/// rentDiscount grows as the rent setting falls, so cheaper rent raises target happiness.
	/// </summary>
	public void Happiness_Cal()
	{
		// The whole right side is long arithmetic, so the result is truncated before it becomes a
		// float. For class populations 5, 35 and 10, all taxed 20, it gives (10000 + 70000 +
		// 20000)/50/100 = 20.
		float averageTaxPer = (this.upper_class_int * 100L * this.upper_class_tex_Per + this.middle_class_int * 100L * this.middle_class_tex_Per + this.poor_int * 100L * this.poor_tex_Per) / this.population / 100L;
		// Rent setting 5 gives 5. Setting 1 gives 9, and setting 9 gives 1.
		long rentDiscount = 10L - this.leaseMoney_InDe;
		this.totla_welfare = this.infrastructure + this.hygiene + this.fire_fighting + this.peace + this.medical + this.educational + this.entertainment + this.luxury;
		// The target is welfare plus tenths of technology and defence, scaled by (110 - tax)% and
		// (90 + rentDiscount)%. With eight welfare stats at 6, tech 100, defence 100, tax 20 and
		// setting 5: (48 + 10 + 10)*90*95/10000 = 58, so happiness drifts down from its starting
		// 70.
		this.nexthappines = (this.totla_welfare + this.advanced_technology / 10L + this.defense / 10L) * ((long)(100f - averageTaxPer) + 10L) * (rentDiscount + 90L) / 10000L;
		// Upkeep is a weighted sum scaled by 7. Infrastructure and defence spending scale with
		// capacity (lease), luxury with the upper and middle classes, technology with the industry
		// count, and the other services with population. Gold_Cal subtracts a third of this from
		// tax income.
		this.OutGold = (this.infrastructure * this.lease / 70L + this.hygiene * this.population / 70L + this.fire_fighting * this.population / 70L + this.peace * this.population / 70L + this.medical * this.population / 20L + this.educational * this.population / 20L + this.entertainment * this.population / 60L + this.luxury * this.upper_class_int / 20L + this.luxury * this.middle_class_int / 30L + this.advanced_technology_MoneyPer * this.industry_total * 5L + this.defense_Money * this.lease / 8L) * 7L;
	}

	/// <summary>
	/// Adds one to Happiness_int for each of the ten stats at or above class_int. happiness_value
	/// is true only when the counter equals exactly 10. The counter is not cleared here; the
	/// Rebirth methods set it to 0.
	/// </summary>
	public void Happiness_Able()
	{
		if (this.infrastructure >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.hygiene >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.fire_fighting >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.peace >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.medical >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.educational >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.entertainment >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.luxury >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.advanced_technology >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.defense >= this.class_int)
		{
			this.Happiness_int++;
		}
		if (this.Happiness_int == 10)
		{
			this.happiness_value = true;
			return;
		}
		this.happiness_value = false;
	}

	public void research()
	{
	}

	public void population_cal()
	{
		// Each class is scaled by occupancy in tenths, and the integer division drops remainders
		// per class. For example, 15 poor with leaseIn 3 gives 45/10 = 4.
		this.poor_int = this.poor * this.leaseIn / 10L;
		this.middle_class_int = this.middle_class * this.leaseIn / 10L;
		this.upper_class_int = this.upper_class * this.leaseIn / 10L;
		// population_int is the raw class total before occupancy scaling. population is the scaled
		// total, equal to the sum of the three _int fields.
		this.population_int = this.poor + this.upper_class + this.middle_class;
		this.population = this.poor * this.leaseIn / 10L + this.middle_class * this.leaseIn / 10L + this.upper_class * this.leaseIn / 10L;
	}

	/// <summary>
	/// Refreshes population, industry tax and unemployment first, because the tax lines below read
	/// all three.
	/// </summary>
	public void TexSystem()
	{
		this.population_cal();
		this.industry_Cal();
		this.Unemployment_rate_Cal();
		this.industry_hitec_able = this.industry_hitec * 10L;
		this.industry_tertiary_able = this.industry_tertiary * 50L;
		this.industry_able = this.industry_hitec_able + this.industry_tertiary_able + this.upper_class_int;
		long industryAble;
		// An industry capacity of zero is replaced with 1 before the division.
		if (this.industry_able == 0L)
		{
			industryAble = 1L;
		}
		else
		{
			industryAble = this.industry_able;
		}
		// Integer division keeps this at 0 unless industry capacity reaches 100 times the
		// population.
		this.industry_able_per = industryAble / 100L / this.population;
		// Weights are 1 for the poor, 2 for the middle class and 5 for the upper class, each
		// reduced by a third of the unemployment rate. Unemployment 84 keeps 100 - 28 = 72
		// percent.
		this.poor_tex = this.poor_int * this.poor_tex_Per * (100L - this.unemployment_rate / 3L);
		this.middle_class_tex = this.middle_class_int * this.middle_class_tex_Per * 2L * (100L - this.unemployment_rate / 3L);
		this.upper_class_tex = this.upper_class_int * this.upper_class_tex_Per * 5L * (100L - this.unemployment_rate / 3L);
		// The product is cast to long before the division by 2000. With class populations 10, 35
		// and 5, all taxed 20, no unemployment and Garvment_Buster 1: (20000 + 140000 +
		// 50000)/2000 = 105.
		this.total_Work_tex = (long)((this.poor_tex + this.middle_class_tex + this.upper_class_tex) * this.Garvment_Buster) / 2000L;
		this.total_Tex = this.total_Work_tex + this.industry_total_tex;
	}

	public void industry_Cal()
	{
		// Both branches below produce the same values: high-tech tax is count times technology,
		// and tertiary tax is half of that per unit.
		this.industry_total = this.industry_hitec + this.industry_tertiary;
		this.industry_hitec_tex = this.industry_hitec * this.advanced_technology;
		if (this.advanced_technology <= 2L)
		{
			this.industry_hitec_tex = this.industry_hitec * this.advanced_technology;
			this.industry_tertiary_tex = this.industry_tertiary * this.advanced_technology / 2L;
		}
		else
		{
			this.industry_hitec_tex = this.industry_hitec * this.advanced_technology;
			this.industry_tertiary_tex = this.industry_tertiary * this.advanced_technology / 2L;
		}
		// The part inside the long cast is integer arithmetic, then the float booster applies. For
		// example, hitec 2 and tertiary 4 at tech 60 give taxes of 120 and 120, so (1200 +
		// 1200)*50/80 = 1500 at an industry tax of 20, times Garvment_Buster.
		this.industry_total_tex = (long)((this.industry_hitec_tex * 10L + this.industry_tertiary_tex * 10L) * 50L / (100L - this.industry_tex_Per) * this.Garvment_Buster);
	}

	/// <summary>
	/// welfare_int selects one stat, 1 to 10 in the order infrastructure to defence. welfare_Bool
	/// chooses raise or lower by 1. Welfare stats are clamped to 0..10, technology and defence to
	/// 0..100.
	/// </summary>
	public void Welfare_Contoller()
	{
		// The raise and lower branches are separate checks on welfare_Bool, and welfare_int values
		// outside 1 to 10 change nothing.
		if (this.welfare_Bool)
		{
			if (this.welfare_int == 1)
			{
				if (this.infrastructure < 10L)
				{
					this.infrastructure += 1L;
				}
				if (this.infrastructure > 10L)
				{
					this.infrastructure = 10L;
				}
			}
			if (this.welfare_int == 2)
			{
				if (this.hygiene < 10L)
				{
					this.hygiene += 1L;
				}
				if (this.hygiene >= 10L)
				{
					this.hygiene = 10L;
				}
			}
			if (this.welfare_int == 3)
			{
				if (this.fire_fighting <= 10L)
				{
					this.fire_fighting += 1L;
				}
				if (this.fire_fighting > 10L)
				{
					this.fire_fighting = 10L;
				}
			}
			if (this.welfare_int == 4)
			{
				if (this.peace < 10L)
				{
					this.peace += 1L;
				}
				if (this.peace > 10L)
				{
					this.peace = 10L;
				}
			}
			if (this.welfare_int == 5)
			{
				if (this.medical < 10L)
				{
					this.medical += 1L;
				}
				if (this.medical > 10L)
				{
					this.medical = 10L;
				}
			}
			if (this.welfare_int == 6)
			{
				if (this.educational < 10L)
				{
					this.educational += 1L;
				}
				if (this.educational > 10L)
				{
					this.educational = 10L;
				}
			}
			if (this.welfare_int == 7)
			{
				if (this.entertainment < 10L)
				{
					this.entertainment += 1L;
				}
				if (this.entertainment > 10L)
				{
					this.entertainment = 10L;
				}
			}
			if (this.welfare_int == 8)
			{
				if (this.luxury < 10L)
				{
					this.luxury += 1L;
				}
				if (this.luxury > 10L)
				{
					this.luxury = 10L;
				}
			}
			if (this.welfare_int == 9)
			{
				if (this.advanced_technology < 100L)
				{
					this.advanced_technology += 1L;
				}
				if (this.advanced_technology > 100L)
				{
					this.advanced_technology = 100L;
				}
			}
			if (this.welfare_int == 10)
			{
				if (this.defense < 100L)
				{
					this.defense += 1L;
				}
				if (this.defense > 100L)
				{
					this.defense = 100L;
				}
			}
		}
		if (!this.welfare_Bool)
		{
			if (this.welfare_int == 1)
			{
				if (this.infrastructure > 0L)
				{
					this.infrastructure -= 1L;
				}
				if (this.infrastructure < 1L)
				{
					this.infrastructure = 0L;
				}
			}
			if (this.welfare_int == 2)
			{
				if (this.hygiene > 0L)
				{
					this.hygiene -= 1L;
				}
				if (this.hygiene < 1L)
				{
					this.hygiene = 0L;
				}
			}
			if (this.welfare_int == 3)
			{
				if (this.fire_fighting > 0L)
				{
					this.fire_fighting -= 1L;
				}
				if (this.fire_fighting < 1L)
				{
					this.fire_fighting = 0L;
				}
			}
			if (this.welfare_int == 4)
			{
				if (this.peace > 0L)
				{
					this.peace -= 1L;
				}
				if (this.peace < 1L)
				{
					this.peace = 0L;
				}
			}
			if (this.welfare_int == 5)
			{
				if (this.medical > 0L)
				{
					this.medical -= 1L;
				}
				if (this.medical < 1L)
				{
					this.medical = 0L;
				}
			}
			if (this.welfare_int == 6)
			{
				if (this.educational > 0L)
				{
					this.educational -= 1L;
				}
				if (this.educational < 1L)
				{
					this.educational = 0L;
				}
			}
			if (this.welfare_int == 7)
			{
				if (this.entertainment > 0L)
				{
					this.entertainment -= 1L;
				}
				if (this.entertainment < 1L)
				{
					this.entertainment = 0L;
				}
			}
			if (this.welfare_int == 8)
			{
				if (this.luxury > 0L)
				{
					this.luxury -= 1L;
				}
				if (this.luxury > 10L)
				{
					this.luxury = 0L;
				}
			}
			if (this.welfare_int == 9)
			{
				if (this.advanced_technology > 0L)
				{
					this.advanced_technology -= 1L;
				}
				if (this.advanced_technology < 1L)
				{
					this.advanced_technology = 0L;
				}
			}
			if (this.welfare_int == 10)
			{
				if (this.defense > 0L)
				{
					this.defense -= 1L;
				}
				if (this.defense < 1L)
				{
					this.defense = 0L;
				}
			}
		}
	}

	public void Lease_Money_Cal()
	{
		// Both Click bonuses are added to a base of 1, so zero bonuses leave income unscaled.
		// Gold_Cal builds the same multiplier.
		float multiplier = this.click.GetComponent<Click>().LandTicPer + 1f + this.click.GetComponent<Click>().GirlTicPer;
		// The product is truncated to long. For example, 5 occupied units at 100 per unit with
		// rent multiplier 1 give 500.
		this.lease_Money = (long)(this.leaseIn * this.leaseMoney_InDe_Much * this.lease_For_Money * multiplier);
		this.leaseTex = 0L;
		// Upkeep costs maintenance*2 per occupied unit: 500 - 6*2*5 = 440.
		this.lease_fine = this.lease_Money - this.maintenance * 2L * this.leaseIn;
	}

	public void Gold_Cal()
	{
		float multiplier = this.click.GetComponent<Click>().LandTicPer + 1f + this.click.GetComponent<Click>().GirlTicPer;
		// Tax income gets the same Click bonuses as rent.
		long taxIncome = (long)(this.total_Tex * multiplier);
		// FineGold is the tax minus a third of OutGold, so it can be negative.
		this.FineGold = taxIncome - this.OutGold / 3L;
		// Only a twentieth of the net rent counts. For example, total_Tex 105, OutGold 300 and
		// lease_fine 440 give 105 - 100 + 22 = 27.
		this.Final_Fine_Gold = this.lease_fine / 20L + this.FineGold;
	}

	/// <summary>
	/// Shows the notice with one fixed message, restarts its fade and scale tweens from the start,
	/// and schedules the hide check three seconds later.
	/// </summary>
	public void NotReady_Act_Money()
	{
		this.notready.SetActive(true);
		this.notready.GetComponent<UILabel>().text = "최대량에 도달 하였습니다.";
		this.notready.GetComponent<TweenAlpha>().ResetToBeginning();
		this.notready.GetComponent<TweenAlpha>().PlayForward();
		this.notready.GetComponent<TweenScale>().ResetToBeginning();
		this.notready.GetComponent<TweenScale>().PlayForward();
		// Invoke looks the method up by its name string, so renaming NotreadyFalse_2 stops this
		// call from finding it.
		base.Invoke("NotreadyFalse_2", 3f);
	}

	/// <summary>
	/// Same as NotReady_Act_Money apart from the message text.
	/// </summary>
	public void NotReady_Act_Money_2()
	{
		this.notready.SetActive(true);
		this.notready.GetComponent<UILabel>().text = "최소량에 도달 하였습니다.";
		this.notready.GetComponent<TweenAlpha>().ResetToBeginning();
		this.notready.GetComponent<TweenAlpha>().PlayForward();
		this.notready.GetComponent<TweenScale>().ResetToBeginning();
		this.notready.GetComponent<TweenScale>().PlayForward();
		base.Invoke("NotreadyFalse_2", 3f);
	}

	private void NotreadyFalse_2()
	{
		// Hides the notice only if its alpha tween has faded to 0.1 or below. Otherwise it stays
		// visible, and nothing here schedules another check.
		if (0.1f >= this.notready.GetComponent<TweenAlpha>().value)
		{
			this.notready.SetActive(false);
		}
	}

	/// <summary>
	/// Only odd rent settings 1, 3, 5, 7 and 9 change the multipliers, because of the switch on
	/// rentSetting-1 over even cases. Other values keep the previous ones. A higher setting raises
	/// income per unit (0.8 to 1.2) and lowers the demand factor (1.2 to 0.8).
	/// </summary>
	public void leaseMoney_InDe_Cal()
	{
		long rentSetting = this.leaseMoney_InDe;
		if (rentSetting >= 1L && rentSetting <= 9L)
		{
			switch (rentSetting - 1L)
			{
			case 0L:
				this.lease_For_Money = 0.8f;
				// Integer Random.Range gives 2 or 3 here and 0 or 1 in the middle cases. Setting 5
				// leaves lease_For_Money_Fl unchanged.
				this.lease_For_Money_Fl = UnityEngine.Random.Range(2, 4);
				this.lease_For_Money_for_Cal = 1.2f;
				break;
			case 2L:
				this.lease_For_Money = 0.9f;
				this.lease_For_Money_for_Cal = 1.1f;
				this.lease_For_Money_Fl = UnityEngine.Random.Range(0, 2);
				break;
			case 4L:
				this.lease_For_Money = 1f;
				this.lease_For_Money_for_Cal = 1f;
				break;
			case 6L:
				this.lease_For_Money = 1.1f;
				this.lease_For_Money_for_Cal = 0.9f;
				this.lease_For_Money_Fl = UnityEngine.Random.Range(0, 2);
				break;
			case 8L:
				this.lease_For_Money = 1.2f;
				this.lease_For_Money_for_Cal = 0.8f;
				this.lease_For_Money_Fl = UnityEngine.Random.Range(2, 4);
				break;
			}
		}
		// decrepit_1 reports any condition above 90 as 100 and keeps lower values as they are.
		if (this.decrepit > 90L)
		{
			this.decrepit_1 = 100L;
		}
		if (this.decrepit <= 90L)
		{
			this.decrepit_1 = this.decrepit;
		}
		// The target occupancy uses the demand factor, not the income factor, and is capped at
		// capacity. For lease 10 and decrepit 80, the target is 8*1.2 = 9.6, truncated to 9, at
		// setting 1, or 8*0.8 = 6.4, truncated to 6, at setting 9. So higher rent lowers
		// occupancy.
		if (this.lease <= (long)(this.lease * this.decrepit / 100f * this.lease_For_Money_for_Cal))
		{
			this.lease_for_Le = this.lease;
			return;
		}
		this.lease_for_Le = (long)(this.lease * this.decrepit / 100f * this.lease_For_Money_for_Cal);
	}

	public void Unemployment_rate_Cal()
	{
		long rate;
		// High-tech units provide 10 jobs each and tertiary units 50. When jobs cover the whole
		// population, including a population of 0, the rate is a random 2 to 4 and no division
		// takes place.
		if (this.population - (this.industry_hitec * 10L + this.industry_tertiary * 50L) > 0L)
		{
			// The shortfall is scaled to 120. For population 50 and no industry, (50 - 0)*120/50 =
			// 120.
			rate = (this.population - (this.industry_hitec * 10L + this.industry_tertiary * 50L)) * 120L / this.population;
		}
		else
		{
			rate = UnityEngine.Random.Range(2, 5);
		}
		// Unemployment is then scaled by happiness: a raw 120 at happiness 70 gives 84.
		this.unemployment_rate = rate * this.happiness / 100L;
	}

	/// <summary>
	/// Each happiness band sets a cap per class, scaled by (40 - class tax)/20: tax 20 keeps the
	/// cap, 10 raises it by half, and 30 halves it. For example, 25*(40 - 30)/20 = 12. Below its
	/// cap a class gains 1. Above its cap, depending on the band and class, it loses 1 or stays as
	/// it is.
	/// </summary>
	public void pop_cal_Class()
	{
		if (this.happiness >= 100L)
		{
			// At 100 or above the classes only grow, each up to its cap.
			if (this.upper_class < 30L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			if (this.poor < 40L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
			}
			if (this.middle_class < 50L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
				return;
			}
		}
		else if (this.happiness >= 90L)
		{
			if (this.upper_class < 25L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			else
			{
				this.upper_class -= 1L;
			}
			if (this.middle_class < 45L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
			}
			if (this.poor < 42L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
				return;
			}
		}
		else if (this.happiness >= 80L)
		{
			if (this.upper_class < 21L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			else
			{
				this.upper_class -= 1L;
			}
			if (this.middle_class < 40L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
			}
			else
			{
				this.middle_class -= 1L;
			}
			if (this.poor < 45L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
				return;
			}
		}
		else if (this.happiness >= 70L)
		{
			// At happiness 70 with all taxes at 20, the caps are 18, 35 and 47. Starting from 10,
			// 70 and 20, this step moves the classes to 11, 69 and 21.
			if (this.upper_class < 18L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			else
			{
				this.upper_class -= 1L;
			}
			if (this.middle_class < 35L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
			}
			else
			{
				this.middle_class -= 1L;
			}
			if (this.poor < 47L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
				return;
			}
		}
		else if (this.happiness >= 60L)
		{
			if (this.upper_class < 15L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			else
			{
				this.upper_class -= 1L;
			}
			if (this.middle_class < 30L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
			}
			else
			{
				this.middle_class -= 1L;
			}
			if (this.poor < 50L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
				return;
			}
		}
		else if (this.happiness >= 50L)
		{
			if (this.upper_class < 12L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			else
			{
				this.upper_class -= 1L;
			}
			if (this.middle_class < 28L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
			}
			else
			{
				this.middle_class -= 1L;
			}
			if (this.poor < 55L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
				return;
			}
		}
		else if (this.happiness >= 40L)
		{
			if (this.upper_class < 9L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			else
			{
				this.upper_class -= 1L;
			}
			if (this.middle_class < 25L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
			}
			else
			{
				this.middle_class -= 1L;
			}
			if (this.poor < 60L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
				return;
			}
		}
		else if (this.happiness >= 30L)
		{
			if (this.upper_class < 7L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			else
			{
				this.upper_class -= 1L;
			}
			if (this.middle_class < 23L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
			}
			else
			{
				this.middle_class -= 1L;
			}
			// From this band down, the poor also shrink by 1 when they are at or above their cap.
			if (this.poor < 70L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
				return;
			}
			this.poor -= 1L;
			return;
		}
		else if (this.happiness >= 20L)
		{
			if (this.upper_class < 5L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			else
			{
				this.upper_class -= 1L;
			}
			if (this.middle_class < 20L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
			}
			else
			{
				this.middle_class -= 1L;
			}
			if (this.poor < 80L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
				return;
			}
			this.poor -= 1L;
			return;
		}
		else if (this.happiness < 10L)
		{
			if (this.upper_class < 3L * (40L - this.upper_class_tex_Per) / 20L)
			{
				this.upper_class += 1L;
			}
			else
			{
				this.upper_class -= 1L;
			}
			if (this.middle_class < 15L * (40L - this.middle_class_tex_Per) / 20L)
			{
				this.middle_class += 1L;
			}
			else
			{
				this.middle_class -= 1L;
			}
			if (this.poor < 90L * (40L - this.poor_tex_Per) / 20L)
			{
				this.poor += 1L;
				return;
			}
			this.poor -= 1L;
		}
	}

	/// <summary>
	/// Later assignments in this method override earlier ones. After it runs, happiness is 50,
	/// technology 90, the rent setting 5 and the classes 10, 70 and 20, and population, rent
	/// multipliers and rent income are rebuilt in the same order as in Awake.
	/// </summary>
	public void Rebirth()
	{
		// The upgrade count is set to 0 before the two UpgradeManager calls that follow.
		this.UpgradeManager_R.GetComponent<UpgradeManager>().count = 0;
		this.UpgradeManager_R.GetComponent<UpgradeManager>().StartActiveBuilding();
		this.UpgradeManager_R.GetComponent<UpgradeManager>().StartValue();
		this.click.GetComponent<Click>().Gold = 0L;
		this.click.GetComponent<Click>().VoidClick();
		this.FinalGold = 49L;
		this.OutGold = 10L;
		this.FineGold = 0L;
		this.Final_Fine_Gold = 0L;
		this.population = 0L;
		this.lease_For_Money = 0f;
		this.Level = 1L;
		this.lease = 10L;
		this.lease_fine = 320L;
		this.decrepit = 100L;
		this.decrepit_1 = 100L;
		this.lease_For_Money_for_Cal = 1f;
		this.leaseIn_Cal = 200L;
		this.leaseIn = 5L;
		this.leaseVacant_ = 0L;
		this.leaseVacant = 0.4f;
		this.leaseIn_ = 0.5f;
		this.lease_Money = 600L;
		this.maintenance = 6L;
		this.leaseTex = 120L;
		this.lease_for_Le = 10L;
		this.lease_For_Money_Fl = 0L;
		this.leaseMoney_InDe_Much = 100L;
		this.leaseMoney_InDe = 0L;
		this.poor = 0L;
		this.middle_class = 0L;
		this.upper_class = 0L;
		this.poor_int = 0L;
		this.middle_class_int = 0L;
		this.upper_class_int = 0L;
		this.population_int = 0L;
		this.total_Tex = 0L;
		this.total_Work_tex = 0L;
		this.poor_tex = 0L;
		this.middle_class_tex = 0L;
		this.upper_class_tex = 0L;
		this.poor_employment = 0L;
		this.middle_class_employment = 0L;
		this.poor_tex_Per = 20L;
		this.middle_class_tex_Per = 20L;
		this.upper_class_tex_Per = 20L;
		this.Low_tex = 10L;
		this.middel_tex = 20L;
		this.hi_tex = 30L;
		this.industry_hitec_able = 0L;
		this.industry_tertiary_able = 0L;
		this.industry_able = 0L;
		this.industry_able_per = 20L;
		this.class_int = 0L;
		this.happiness_value = false;
		this.Happiness_int = 0;
		this.happiness = 70L;
		this.nexthappines = 0L;
		this.pro_happiness = 0L;
		this.political_absolute_happiness = 0L;
		this.political_constitutional_happiness = 0L;
		this.democracy_president_happiness = 0L;
		this.democracy_cabinet_happiness = 0L;
		this.defense_Money = 10L;
		this.defense = 70L;
		this.defense_volunteer = 0L;
		this.defense_conscription = 0L;
		this.government_sys = 1;
		this.government_sys_Money = 0L;
		this.political_absolute = 50L;
		this.political_constitutional = 70L;
		this.democracy_president = 90L;
		this.democracy_cabinet = 100L;
		this.Ableresearch = false;
		this.advanced_technology_MoneyPer = 6L;
		this.advanced_technology = 1L;
		this.total_advanced_technology = 0L;
		this.welfare_int = 0;
		this.welfare_Bool = false;
		this.totla_welfare = 0L;
		this.next_infrastructure = 0L;
		this.infrastructure = 6L;
		this.next_hygiene = 0L;
		this.hygiene = 6L;
		this.next_fire_fighting = 0L;
		this.fire_fighting = 6L;
		this.next_peace = 0L;
		this.peace = 6L;
		this.next_medical = 0L;
		this.medical = 6L;
		this.next_educational = 0L;
		this.educational = 6L;
		this.next_entertainment = 0L;
		this.entertainment = 6L;
		this.next_luxury = 0L;
		this.luxury = 6L;
		this.industry_total = 0L;
		this.industry_hitec = 0L;
		this.industry_tertiary = 0L;
		this.industry_total_tex = 0L;
		this.industry_tex_Per = 20L;
		this.industry_hitec_tex = 0L;
		this.industry_tertiary_tex = 20L;
		this.unemployment_rate = 0L;
		this.government_sys = 1;
		this.Level = 1L;
		this.lease = this.Level * 10L;
		this.leaseIn = 5L;
		this.leaseMoney_InDe = 5L;
		this.happiness = 50L;
		this.decrepit = 100L;
		this.industry_tex_Per = 20L;
		this.upper_class = 10L;
		this.middle_class = 70L;
		this.poor = 20L;
		this.advanced_technology = 90L;
		// Same three-step rebuild as in Awake. leaseMoney_InDe_Cal must come before
		// Lease_Money_Cal so the rent multiplier is set.
		this.population_cal();
		this.leaseMoney_InDe_Cal();
		this.Lease_Money_Cal();
		base.GetComponent<ActiveCo>().ReviveCo();
		base.GetComponent<GoldPerSec>().Ending_Time = 0L;
		base.GetComponent<Control_System>().End_Loss_1 = 0L;
		base.GetComponent<Control_System>().End_Defens_1 = 0L;
		base.GetComponent<Control_System>().End_Happiness_1 = 0L;
		// itemlength is the shared loop index for the loops below and is reset to 0 before each
		// one.
		this.itemlength = 0;
		base.GetComponent<Ending_Point_Cal>().Final_Bool_End = false;
		this.itemlength = 0;
		// Every land button gets LandInt 0 and then reloads its active state.
		while (this.itemlength != this.Land_Manager1_.landButton.Length)
		{
			this.Land_Manager1_.landButton[this.itemlength].GetComponent<LandManager1>().LandInt = 0;
			this.Land_Manager1_.landButton[this.itemlength].GetComponent<LandManager1>().LoadActive();
			this.itemlength++;
		}
		this.itemlength = 0;
		this.click.GetComponent<EventController>().bilding = 0;
		this.click.GetComponent<EventController>().ResetEvent();
		this.click.GetComponent<ItemManager_Main>().REsetCoin();
		this.SaveIt.GetComponent<SaveSystemIT>().ResetLand_();
		this.click.GetComponent<Click>().VoidClick();
		this.click.GetComponent<GoldPerSec>().GetGoldPerSec();
		this.itemlength = 0;
		while (this.itemlength != base.GetComponent<EventController>().bildings.Length)
		{
			// Every building's scale tween is set to grow from 0.2 to 1 and restarted.
			base.GetComponent<EventController>().bildings[this.itemlength].GetComponent<TweenScale>().from = new Vector3(0.2f, 0.2f, 0.2f);
			base.GetComponent<EventController>().bildings[this.itemlength].GetComponent<TweenScale>().to = new Vector3(1f, 1f, 1f);
			base.GetComponent<EventController>().bildings[this.itemlength].GetComponent<TweenScale>().ResetToBeginning();
			base.GetComponent<EventController>().bildings[this.itemlength].GetComponent<TweenScale>().enabled = true;
			this.itemlength++;
		}
		// Cheer counts are halved with integer division, so a count of 1 becomes 0.
		if (this.Cheer_1.GetComponent<CheerManger_1>().count != 0)
		{
			this.Cheer_1.GetComponent<CheerManger_1>().count /= 2;
		}
		if (this.Cheer_2.GetComponent<CheerManger_2>().count != 0)
		{
			this.Cheer_2.GetComponent<CheerManger_2>().count /= 2;
		}
		this.Cheer_1.GetComponent<CheerManger_1>().UpdateButton();
		this.Cheer_2.GetComponent<CheerManger_2>().UpdateButton();
		base.GetComponent<GoldPerSec>().Gavment = false;
		base.GetComponent<GoldPerSec>().Contorl_1.SetActive(true);
		base.GetComponent<GoldPerSec>().Contorl_2.SetActive(true);
		base.GetComponent<Control_System>().Warning_call_Time_1 = 0;
		base.GetComponent<Control_System>().Warning_call_Time_1_Loss = 0;
		base.GetComponent<Control_System>().Warning_call_Time_1_Defens = 0;
		base.GetComponent<Control_System>().loss = 0f;
		base.GetComponent<Control_System>().Low_Defens = 0f;
		base.GetComponent<Control_System>().Low_Happiness = 0f;
		base.GetComponent<Control_System>().Warning.SetActive(false);
	}

	/// <summary>
	/// A lighter reset than Rebirth: it halves the upgrade count and the level instead of clearing
	/// them, starts welfare stats higher at higher building levels, and saves at the end.
	/// </summary>
	public void Rebirth_For_U_DIE()
	{
		this.UpgradeManager_R.GetComponent<UpgradeManager>().count = this.UpgradeManager_R.GetComponent<UpgradeManager>().count / 2;
		this.UpgradeManager_R.GetComponent<UpgradeManager>().StartActiveBuilding();
		this.UpgradeManager_R.GetComponent<UpgradeManager>().StartValue();
		this.click.GetComponent<Click>().Gold = 0L;
		this.click.GetComponent<Click>().VoidClick();
		this.FinalGold = 49L;
		this.OutGold = 10L;
		this.FineGold = 0L;
		this.Final_Fine_Gold = 0L;
		this.population = 0L;
		this.lease_For_Money = 0f;
		// Integer halving: Level 7 becomes 3, and Level 1 becomes 0, which is then raised back to
		// 1.
		this.Level /= 2L;
		if (this.Level == 0L)
		{
			this.Level = 1L;
		}
		this.lease = 10L;
		this.lease_fine = 320L;
		this.decrepit = 100L;
		this.decrepit_1 = 100L;
		this.lease_For_Money_for_Cal = 1f;
		this.leaseIn_Cal = 200L;
		this.leaseIn = 5L;
		this.leaseVacant_ = 0L;
		this.leaseVacant = 0.4f;
		this.leaseIn_ = 0.5f;
		this.lease_Money = 600L;
		this.maintenance = 6L;
		this.leaseTex = 120L;
		this.lease_for_Le = 10L;
		this.lease_For_Money_Fl = 0L;
		this.leaseMoney_InDe_Much = 100L;
		this.leaseMoney_InDe = 0L;
		this.poor = 0L;
		this.middle_class = 0L;
		this.upper_class = 0L;
		this.poor_int = 0L;
		this.middle_class_int = 0L;
		this.upper_class_int = 0L;
		this.population_int = 0L;
		this.total_Tex = 0L;
		this.total_Work_tex = 0L;
		this.poor_tex = 0L;
		this.middle_class_tex = 0L;
		this.upper_class_tex = 0L;
		this.poor_employment = 0L;
		this.middle_class_employment = 0L;
		this.poor_tex_Per = 20L;
		this.middle_class_tex_Per = 20L;
		this.upper_class_tex_Per = 20L;
		this.Low_tex = 10L;
		this.middel_tex = 20L;
		this.hi_tex = 30L;
		this.industry_hitec_able = 0L;
		this.industry_tertiary_able = 0L;
		this.industry_able = 0L;
		this.industry_able_per = 20L;
		this.class_int = 0L;
		this.happiness_value = false;
		this.Happiness_int = 0;
		this.happiness = 90L;
		this.nexthappines = 0L;
		this.pro_happiness = 0L;
		this.political_absolute_happiness = 0L;
		this.political_constitutional_happiness = 0L;
		this.democracy_president_happiness = 0L;
		this.democracy_cabinet_happiness = 0L;
		this.defense_Money = 10L;
		this.defense = 70L;
		this.defense_volunteer = 0L;
		this.defense_conscription = 0L;
		this.government_sys = 1;
		this.government_sys_Money = 0L;
		this.political_absolute = 50L;
		this.political_constitutional = 70L;
		this.democracy_president = 90L;
		this.democracy_cabinet = 100L;
		this.Ableresearch = false;
		this.advanced_technology_MoneyPer = 6L;
		this.advanced_technology = 1L;
		this.total_advanced_technology = 0L;
		this.welfare_int = 0;
		this.welfare_Bool = false;
		this.totla_welfare = 0L;
		this.next_infrastructure = 0L;
		this.infrastructure = 6L;
		this.next_hygiene = 0L;
		this.hygiene = 6L;
		this.next_fire_fighting = 0L;
		this.fire_fighting = 6L;
		this.next_peace = 0L;
		this.peace = 6L;
		this.next_medical = 0L;
		this.medical = 6L;
		this.next_educational = 0L;
		this.educational = 6L;
		this.next_entertainment = 0L;
		this.entertainment = 6L;
		this.next_luxury = 0L;
		this.luxury = 6L;
		// BuildingLv is read from the Click on this object, not from the `click` field. The tier
		// blocks run in ascending order and each one overwrites the last, so the highest tier
		// passed wins. Above 400 infrastructure goes to 10, then hygiene above 500, fire fighting
		// above 600, peace above 800, medical above 900, education above 1000 and entertainment
		// above 1100.
		if (base.GetComponent<Click>().BuildingLv <= 400)
		{
			this.happiness = 70L;
			this.nexthappines = 70L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 6L;
			this.next_hygiene = 0L;
			this.hygiene = 6L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 6L;
			this.next_peace = 0L;
			this.peace = 6L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 400)
		{
			this.happiness = 70L;
			this.nexthappines = 70L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 6L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 6L;
			this.next_peace = 0L;
			this.peace = 6L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 500)
		{
			this.happiness = 70L;
			this.nexthappines = 70L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 6L;
			this.next_peace = 0L;
			this.peace = 6L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 600)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 6L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 800)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 10L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 900)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 10L;
			this.next_medical = 0L;
			this.medical = 10L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 1000)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 10L;
			this.next_medical = 0L;
			this.medical = 10L;
			this.next_educational = 0L;
			this.educational = 10L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 1100)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 10L;
			this.next_medical = 0L;
			this.medical = 10L;
			this.next_educational = 0L;
			this.educational = 10L;
			this.next_entertainment = 0L;
			this.entertainment = 10L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		this.industry_total = 0L;
		this.industry_hitec = 0L;
		this.industry_tertiary = 0L;
		this.industry_total_tex = 0L;
		this.industry_tex_Per = 20L;
		this.industry_hitec_tex = 0L;
		this.industry_tertiary_tex = 20L;
		this.unemployment_rate = 0L;
		this.government_sys = 1;
		// Occupancy restarts at half of capacity: halved Level 3 gives lease 30 and leaseIn 15.
		this.lease = this.Level * 10L;
		this.leaseIn = this.lease / 2L;
		this.leaseMoney_InDe = 5L;
		// happiness is set to 100 here whatever the tier blocks chose.
		this.happiness = 100L;
		this.decrepit = 100L;
		this.industry_tex_Per = 20L;
		this.upper_class = 10L;
		this.middle_class = 70L;
		this.poor = 20L;
		this.advanced_technology = 90L;
		this.population_cal();
		this.leaseMoney_InDe_Cal();
		this.Lease_Money_Cal();
		base.GetComponent<ActiveCo>().ReviveCo_Die();
		base.GetComponent<GoldPerSec>().Ending_Time = 0L;
		base.GetComponent<Control_System>().End_Loss_1 = 0L;
		base.GetComponent<Control_System>().End_Defens_1 = 0L;
		base.GetComponent<Control_System>().End_Happiness_1 = 0L;
		this.itemlength = 0;
		base.GetComponent<Ending_Point_Cal>().Final_Bool_End = false;
		this.itemlength = 0;
		while (this.itemlength != this.Land_Manager1_.landButton.Length)
		{
			this.Land_Manager1_.landButton[this.itemlength].GetComponent<LandManager1>().LandInt = 0;
			this.Land_Manager1_.landButton[this.itemlength].GetComponent<LandManager1>().LoadActive();
			this.itemlength++;
		}
		this.itemlength = 0;
		this.click.GetComponent<EventController>().bilding = 0;
		this.click.GetComponent<EventController>().ResetEvent();
		this.click.GetComponent<ItemManager_Main>().Call_For_Die();
		this.SaveIt.GetComponent<SaveSystemIT>().ResetLand_For_Die();
		this.click.GetComponent<Click>().VoidClick();
		this.click.GetComponent<GoldPerSec>().GetGoldPerSec();
		this.itemlength = 0;
		while (this.itemlength != base.GetComponent<EventController>().bildings.Length)
		{
			// Only buildings that are currently inactive get their scale tween restarted.
			if (!base.GetComponent<EventController>().bildings[this.itemlength].activeSelf)
			{
				base.GetComponent<EventController>().bildings[this.itemlength].GetComponent<TweenScale>().from = new Vector3(0.2f, 0.2f, 0.2f);
				base.GetComponent<EventController>().bildings[this.itemlength].GetComponent<TweenScale>().to = new Vector3(1f, 1f, 1f);
				base.GetComponent<EventController>().bildings[this.itemlength].GetComponent<TweenScale>().ResetToBeginning();
				base.GetComponent<EventController>().bildings[this.itemlength].GetComponent<TweenScale>().enabled = true;
			}
			this.itemlength++;
		}
		if (this.Cheer_1.GetComponent<CheerManger_1>().count != 0)
		{
			this.Cheer_1.GetComponent<CheerManger_1>().count /= 2;
		}
		if (this.Cheer_2.GetComponent<CheerManger_2>().count != 0)
		{
			this.Cheer_2.GetComponent<CheerManger_2>().count /= 2;
		}
		this.Cheer_1.GetComponent<CheerManger_1>().UpdateButton();
		this.Cheer_2.GetComponent<CheerManger_2>().UpdateButton();
		// The count here has already been halved, so government mode stays on only when the count
		// before halving was 62 or more: 62/2 = 31 is above 30, and 61/2 = 30 is not.
		if (this.UpgradeManager_R.GetComponent<UpgradeManager>().count > 30)
		{
			base.GetComponent<GoldPerSec>().Gavment = true;
		}
		else
		{
			base.GetComponent<GoldPerSec>().Gavment = false;
			base.GetComponent<GoldPerSec>().Contorl_1.SetActive(true);
			base.GetComponent<GoldPerSec>().Contorl_2.SetActive(true);
		}
		base.GetComponent<Control_System>().Warning_call_Time_1 = 0;
		base.GetComponent<Control_System>().Warning_call_Time_1_Loss = 0;
		base.GetComponent<Control_System>().Warning_call_Time_1_Defens = 0;
		base.GetComponent<Control_System>().loss = 0f;
		base.GetComponent<Control_System>().Low_Defens = 0f;
		base.GetComponent<Control_System>().Low_Happiness = 0f;
		base.GetComponent<Control_System>().Warning.SetActive(false);
		base.GetComponent<SaveSystemIT>().SaveIT();
	}

	/// <summary>
	/// Keeps level, population, occupancy and industry. It clears gold, resets welfare to the
	/// building-level tier, forces happiness, target happiness and defence to 100, clears the
	/// warnings and saves.
	/// </summary>
	public void You_Die_Live()
	{
		this.click.GetComponent<Click>().Gold = 0L;
		this.click.GetComponent<Click>().VoidClick();
		this.happiness = 70L;
		this.nexthappines = 70L;
		this.political_absolute_happiness = 0L;
		this.political_constitutional_happiness = 0L;
		this.democracy_president_happiness = 0L;
		this.democracy_cabinet_happiness = 0L;
		this.defense_Money = 10L;
		this.defense = 70L;
		this.Ableresearch = false;
		this.advanced_technology_MoneyPer = 6L;
		this.advanced_technology = 60L;
		this.total_advanced_technology = 60L;
		this.welfare_int = 0;
		this.welfare_Bool = false;
		this.totla_welfare = 0L;
		this.next_infrastructure = 0L;
		this.infrastructure = 6L;
		this.next_hygiene = 0L;
		this.hygiene = 6L;
		this.next_fire_fighting = 0L;
		this.fire_fighting = 6L;
		this.next_peace = 0L;
		this.peace = 6L;
		this.next_medical = 0L;
		this.medical = 6L;
		this.next_educational = 0L;
		this.educational = 6L;
		this.next_entertainment = 0L;
		this.entertainment = 6L;
		this.next_luxury = 0L;
		this.luxury = 6L;
		// The tiers use the same thresholds and values as in Rebirth_For_U_DIE. Their happiness
		// and defence settings are overwritten by the assignments after the tier blocks.
		if (base.GetComponent<Click>().BuildingLv <= 400)
		{
			this.happiness = 70L;
			this.nexthappines = 70L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 6L;
			this.next_hygiene = 0L;
			this.hygiene = 6L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 6L;
			this.next_peace = 0L;
			this.peace = 6L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 400)
		{
			this.happiness = 70L;
			this.nexthappines = 70L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 6L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 6L;
			this.next_peace = 0L;
			this.peace = 6L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 500)
		{
			this.happiness = 70L;
			this.nexthappines = 70L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 6L;
			this.next_peace = 0L;
			this.peace = 6L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 600)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 6L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 800)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 10L;
			this.next_medical = 0L;
			this.medical = 6L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 900)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 10L;
			this.next_medical = 0L;
			this.medical = 10L;
			this.next_educational = 0L;
			this.educational = 6L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 1000)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 10L;
			this.next_medical = 0L;
			this.medical = 10L;
			this.next_educational = 0L;
			this.educational = 10L;
			this.next_entertainment = 0L;
			this.entertainment = 6L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		if (base.GetComponent<Click>().BuildingLv > 1100)
		{
			this.happiness = 100L;
			this.nexthappines = 100L;
			this.political_absolute_happiness = 0L;
			this.political_constitutional_happiness = 0L;
			this.democracy_president_happiness = 0L;
			this.democracy_cabinet_happiness = 0L;
			this.defense_Money = 10L;
			this.defense = 100L;
			this.Ableresearch = false;
			this.advanced_technology_MoneyPer = 6L;
			this.advanced_technology = 60L;
			this.total_advanced_technology = 60L;
			this.welfare_int = 0;
			this.welfare_Bool = false;
			this.totla_welfare = 0L;
			this.next_infrastructure = 0L;
			this.infrastructure = 10L;
			this.next_hygiene = 0L;
			this.hygiene = 10L;
			this.next_fire_fighting = 0L;
			this.fire_fighting = 10L;
			this.next_peace = 0L;
			this.peace = 10L;
			this.next_medical = 0L;
			this.medical = 10L;
			this.next_educational = 0L;
			this.educational = 10L;
			this.next_entertainment = 0L;
			this.entertainment = 10L;
			this.next_luxury = 0L;
			this.luxury = 6L;
		}
		this.happiness = 100L;
		this.nexthappines = 100L;
		this.political_absolute_happiness = 0L;
		this.political_constitutional_happiness = 0L;
		this.democracy_president_happiness = 0L;
		this.democracy_cabinet_happiness = 0L;
		this.defense = 100L;
		base.GetComponent<Control_System>().Warning_call_Time_1 = 0;
		base.GetComponent<Control_System>().Warning_call_Time_1_Loss = 0;
		base.GetComponent<Control_System>().Warning_call_Time_1_Defens = 0;
		base.GetComponent<Control_System>().loss = 0f;
		base.GetComponent<Control_System>().Low_Defens = 0f;
		base.GetComponent<Control_System>().Low_Happiness = 0f;
		base.GetComponent<Control_System>().Warning.SetActive(false);
		base.GetComponent<SaveSystemIT>().SaveIT();
	}

	public GameObject UpgradeManager_R;

	public GameObject click;

	public GameObject Cheer_1;

	public GameObject Cheer_2;

	public GameObject SaveIt;

	/// <summary>
	/// Multiplies both work tax and industry tax, so a value of 0 makes both 0.
	/// </summary>
	public float Garvment_Buster;

	public Land_Manager1 Land_Manager1_;

	public GameObject notready;

	/// <summary>
	/// Scales every timer interval except the fixed one-second TexSystem timer: 2 halves the speed
	/// of the simulation.
	/// </summary>
	public float Buster;

	private float t = 299.5f;

	/// <summary>
	/// Starts at 9.5 so the three-second blocks fire on the first frame whenever 3*Buster is at
	/// most 9.5.
	/// </summary>
	private float t_1 = 9.5f;

	private float t_2 = 9.5f;

	private float t_3 = 9.5f;

	private float t_4 = 9.5f;

	/// <summary>
	/// Starts at 4.5 so the rent block fires on the first frame whenever Buster is at most 4.5.
	/// </summary>
	private float t_5 = 4.5f;

	private float t_6 = 9.5f;

	private float t_7 = 9.5f;

	private float t_8 = 9.5f;

	/// <summary>
	/// t_9 starting at 1 makes the once-a-second block fire on the first frame at Buster 1. t_10 is
	/// zeroed by that block.
	/// </summary>
	private float t_10 = 1f;

	private float t_9 = 1f;

	public long FinalGold;

	public long OutGold;

	public long FineGold;

	public long Final_Fine_Gold;

	/// <summary>
	/// The sum of the occupancy-scaled class populations, written by population_cal.
	/// </summary>
	public long population;

	public float lease_For_Money;

	public long Level;

	/// <summary>
	/// Capacity in units, rebuilt as Level*10 every second by the tick loop.
	/// </summary>
	public long lease;

	public long lease_fine;

	/// <summary>
	/// Building condition from 0 to 100. It scales the target occupancy in leaseMoney_InDe_Cal.
	/// </summary>
	public long decrepit;

	public long decrepit_1;

	public float lease_For_Money_for_Cal;

	public long leaseIn_Cal;

	/// <summary>
	/// Occupied units, moved randomly toward lease_for_Le. It scales both population and rent
	/// income.
	/// </summary>
	public long leaseIn;

	public long leaseVacant_;

	public float leaseVacant;

	public float leaseIn_;

	public long lease_Money;

	public long maintenance;

	public long leaseTex;

	/// <summary>
	/// Target occupancy: capacity reduced by condition and by the rent demand factor.
	/// </summary>
	public long lease_for_Le;

	public long lease_For_Money_Fl;

	/// <summary>
	/// Rent earned per occupied unit before the multipliers.
	/// </summary>
	public long leaseMoney_InDe_Much = 100L;

	/// <summary>
	/// Rent setting. Only odd values from 1 to 9 change the multipliers, and the value also sets
	/// the happiness rent discount as 10 minus the setting.
	/// </summary>
	public long leaseMoney_InDe;

	private int itemlength;

	public long poor;

	public long middle_class;

	public long upper_class;

	public long poor_int;

	public long middle_class_int;

	public long upper_class_int;

	public long population_int;

	public long total_Tex;

	public long total_Work_tex;

	public long poor_tex;

	public long middle_class_tex;

	public long upper_class_tex;

	public long poor_employment;

	public long middle_class_employment;

	/// <summary>
	/// Tax percent per class. The values 10 and 30 also grow or shrink that class each step.
	/// </summary>
	public long poor_tex_Per;

	public long middle_class_tex_Per;

	public long upper_class_tex_Per;

	public long Low_tex = 10L;

	public long middel_tex = 20L;

	public long hi_tex = 30L;

	public long industry_hitec_able;

	public long industry_tertiary_able;

	public long industry_able;

	public long industry_able_per;

	/// <summary>
	/// Threshold each stat must reach in Happiness_Able.
	/// </summary>
	public long class_int;

	public bool happiness_value;

	public int Happiness_int;

	/// <summary>
	/// Current happiness. The drift step keeps it at 1 or above, and the resets set it to 50, 70 or
	/// 100.
	/// </summary>
	public long happiness;

	/// <summary>
	/// Target happiness from Happiness_Cal, which happiness moves toward by one step every three
	/// seconds.
	/// </summary>
	public long nexthappines;

	public long pro_happiness;

	public long political_absolute_happiness;

	public long political_constitutional_happiness;

	public long democracy_president_happiness;

	public long democracy_cabinet_happiness;

	/// <summary>
	/// Defence budget. Values from 0 to 10 set where defence settles, and other values freeze it.
	/// </summary>
	public long defense_Money;

	public long defense;

	public long Final_defense;

	public long defense_volunteer;

	public long defense_conscription;

	/// <summary>
	/// Government type. 1 to 4 select the weight and gold formula, and other values leave both
	/// unchanged.
	/// </summary>
	public int government_sys;

	public long government_sys_Money;

	/// <summary>
	/// Government weights: a higher weight lowers pro_happiness but multiplies
	/// government_sys_Money.
	/// </summary>
	public long political_absolute = 50L;

	public long political_constitutional = 70L;

	public long democracy_president = 90L;

	public long democracy_cabinet = 100L;

	public bool Ableresearch;

	/// <summary>
	/// Technology spending. Ten times this value is the level technology moves toward.
	/// </summary>
	public long advanced_technology_MoneyPer;

	public long advanced_technology = 1L;

	public long total_advanced_technology;

	/// <summary>
	/// Selects which stat Welfare_Contoller changes, 1 to 10.
	/// </summary>
	public int welfare_int;

	public bool welfare_Bool;

	public long totla_welfare;

	public long next_infrastructure;

	public long infrastructure;

	public long next_hygiene;

	public long hygiene;

	public long next_fire_fighting;

	public long fire_fighting;

	public long next_peace;

	public long peace;

	public long next_medical;

	public long medical;

	public long next_educational;

	public long educational;

	public long next_entertainment;

	public long entertainment;

	public long next_luxury;

	public long luxury;

	public long industry_total;

	/// <summary>
	/// Industry unit counts, moved by 1 per second toward targets set by technology, the wealthier
	/// classes and industry tax.
	/// </summary>
	public long industry_hitec;

	public long industry_tertiary;

	public long industry_total_tex;

	/// <summary>
	/// Industry tax percent. It lowers industry targets as it rises toward 40 and raises industry
	/// tax through the 100 - rate divisor.
	/// </summary>
	public long industry_tex_Per;

	public long industry_hitec_tex;

	public long industry_tertiary_tex;

	/// <summary>
	/// Unemployment, scaled by happiness. A third of it is taken off each class's tax.
	/// </summary>
	public long unemployment_rate;
}
