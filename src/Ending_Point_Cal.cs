/*
 * Scores a finished run in two ways. The first is an ending total of up to 70, which picks a
 * reward tier and a message. The second is an open-ended rank score, for which the best value is
 * kept. Total_Pointe runs seven banding methods, and each turns one quantity read from sibling
 * components into 0–10 points. The total is summed and saved only while Final_Bool_End is false.
 * Rank_Cal recounts upgrades and landmarks on its own. The two MaxGirlCal methods move a messenger
 * stage in True_Ending_for_AGB from 0 to 1 to 2 and save at each step.
 */
using UnityEngine;

public class Ending_Point_Cal : MonoBehaviour {

	/// <summary>
	/// Every Rank_Cal call rebuilds Rank_Point. Rank_Point_Best only rises, through Best_Score_Cal.
	/// </summary>
	public long Rank_Point;
	public long Rank_Point_Best;

	/// <summary>
	/// Once this is true, Total_Pointe no longer recomputes or saves Total_End_Point, so the first
	/// total computed stays in place for later calls.
	/// </summary>
	public bool Final_Bool_End;
	/// <summary>
	/// Reward tier from 9 to 20, chosen from Total_End_Point bands. Lable_Messege shows it in the
	/// reward line.
	/// </summary>
	public long Final_Sun;

	public GameObject Messenger;

	public long Total_End_Point;
	/// <summary>
	/// Messenger stage: 0 at first, 1 after MaxGirlCal_ForMess advances it, and 2 after
	/// MaxGirlCal_ForMess_2.
	/// </summary>
	public int True_Ending_for_AGB;


	public long UpGread_Building;
	public long Building_Time_Point;
	public long Land_Mark_Point;
	public long Girl_point;

	public long UpGread_Building_ForCal;
	public long Building_Time_Point_ForCal;
	public long Land_Mark_Point_ForCal;
	public long Girl_point_ForCal;

	public long Happiness_Point;
	public long Defens_Point;
	public long Loss_Point;

	public string Final_End_Messege;


	// Use this for initialization
	void Start () {
		// Start clears the messenger stage and the current rank. It leaves Rank_Point_Best and
		// Final_Bool_End as they are.
		True_Ending_for_AGB = 0;
		Rank_Point = 0;
	}
	
	public void Total_Pointe()
	{
		// All seven band scores are refreshed on every call, even when the total below is already
		// frozen.
		Time_Cal_End();
		UpGrade_Cal_End();
		Land_Mark_Cal_End();
		Girl_Cal_End();
		Happiness_Cal_End();
		Defens_Point_End();
		Loss_Point_End();
		if(Final_Bool_End == false)
		{
			Rank_Cal();
			// Each of the seven terms is a 0–10 band score, so the total is at most 70.
			Total_End_Point = UpGread_Building_ForCal + Building_Time_Point + Land_Mark_Point_ForCal + Girl_point + Happiness_Point + Defens_Point + Loss_Point ;
			Final_Bool_End = true;
			GetComponent<SaveSystemIT>().SaveIT();
		}

        // The checks run in order and each lower threshold overwrites the previous one, so the
        // last matching band wins.
        if (Total_End_Point >= 65)
		{
			// Example: a total of 47 passes the <=64, <=58 and <=52 checks but not <=46, so it
			// ends at Final_Sun 17 with Localstring[229]. Totals of 65 and above and totals of 59
			// to 64 share one message and differ only in Final_Sun.
			Final_Sun = 20;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[227];
		}
		if (Total_End_Point <= 64)
		{
			Final_Sun = 19;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[227];
		}
		if (Total_End_Point <= 58)
		{
			Final_Sun = 18;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[228];
		}
		if (Total_End_Point <= 52)
		{
			Final_Sun = 17;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[229];
		}
		if (Total_End_Point <= 46)
		{
			Final_Sun = 16;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[230];
		}
		if (Total_End_Point <= 40)
		{
			Final_Sun = 15;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[231];
		}
		if (Total_End_Point <= 34)
		{
			Final_Sun = 14;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[232];
		}
		if (Total_End_Point <= 28)
		{
			Final_Sun = 13;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[233];
		}
		if (Total_End_Point <= 22)
		{
			Final_Sun = 12;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[234];
		}
		if (Total_End_Point <= 16)
		{
			Final_Sun = 11;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[235];
		}
		if (Total_End_Point <= 10)
		{
			Final_Sun = 10;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[236];
		}
		if (Total_End_Point <= 4)
		{
			Final_Sun = 9;
			Final_End_Messege = GetComponent<Button_Lo>().Localstring[237];
		}

		// Rank_Cal runs again here, so on the first call it runs twice. The second pass gives the
		// same result unless the counts changed in between.
		Rank_Cal();
	}

	public void Best_Score_Cal() {
		// The comparison is strict, so an equal score leaves the best unchanged.
		if (Rank_Point > Rank_Point_Best)
		{
			Rank_Point_Best = Rank_Point;
		}
	}

	/// <summary>
	/// Counts entries from index 1 upward at level 6 or more; index 0 is skipped. Each call counts
	/// afresh.
	/// </summary>
	public void MaxGirlCal_ForMess()
	{
		GirlsMax_ForABG = 0;
		for (int j = 1; j < GetComponent<GirlValueCal>().UnitManager.Length; j++)
        {
            if(GetComponent<GirlValueCal>().UnitManager[j].GirlLvMe >= 6)
			{
				GirlsMax_ForABG++;
			}
        }

		// This acts only while the messenger shows menu 3 and at least 31 entries qualify.
		// Otherwise nothing changes.
		if(Messenger.GetComponent<MessengerMenu>().MenuNo == 3 && GirlsMax_ForABG >= 31)
		{
			// First time through: move to menu 4, flag news, advance the stage to 1 and save.
			// Because the stage is now 1, the next check also runs and sets menu 4 again.
			if(True_Ending_for_AGB == 0)
			{
				Messenger.GetComponent<MessengerMenu>().MenuNo = 4;
                Messenger.GetComponent<MessengerMenu>().News_Bool = true;
                True_Ending_for_AGB = 1;
                Messenger.GetComponent<MessengerMenu>().MiniMessengerIcon.GetComponent<CallMessenger>().Newfalse();
				GetComponent<SaveSystemIT>().SaveIT();
			}

			if(True_Ending_for_AGB == 1)
			{
				Messenger.GetComponent<MessengerMenu>().MenuNo = 4;
			}

			// Stage 2 can only come from MaxGirlCal_ForMess_2, and here the messenger goes
			// straight to menu 5.
			if(True_Ending_for_AGB == 2)
			{
				Messenger.GetComponent<MessengerMenu>().MenuNo = 5;
			}

		}
	}
	public void MaxGirlCal_ForMess_2()
	{

			// Unlike MaxGirlCal_ForMess, this checks neither the menu nor the girl count. At stage
			// 0 it does nothing, so stage 1 must be reached first.
			if(True_Ending_for_AGB == 1)
			{
				Messenger.GetComponent<MessengerMenu>().MenuNo = 5;
                Messenger.GetComponent<MessengerMenu>().News_Bool = true;
                True_Ending_for_AGB = 2;
                Messenger.GetComponent<MessengerMenu>().MiniMessengerIcon.GetComponent<CallMessenger>().Newfalse();
				GetComponent<SaveSystemIT>().SaveIT();
			}

			if(True_Ending_for_AGB == 2)
			{
				Messenger.GetComponent<MessengerMenu>().MenuNo = 5;
			}


	}


	public void Rank_Cal()
	{
		// Ending_Time only affects the result in the BuildingLv 1121 branch below.
		long GameRun_Time = GetComponent<GoldPerSec>().Ending_Time;
		int i = 0;
		UpGread_Building = 0;
        // This is the same sum as in UpGrade_Cal_End. Because the loop tests != Length, an empty
        // array ends it at once.
        for (; i != GetComponent<SaveSystemIT>().itemManager.Length; i++)
		{
			UpGread_Building += GetComponent<SaveSystemIT>().itemManager[i].GetComponent<ItemManager>().count;
		}

		i = 0;
		Land_Mark_Point = 0;
		for (; i != GetComponent<SaveSystemIT>().Land.landButton.Length; i++)
		{
			if (GetComponent<SaveSystemIT>().Land.landButton[i].GetComponent<LandManager1>().LandInt == 2)
			{
				Land_Mark_Point ++;
			}
		}

		long temp_Happiness;
		long temp_Defens;
		long temp_Loss;
		long Time_KeepGame;

		// Each end value becomes 200 minus the value, clamped at 0, so a lower end value scores
		// higher. Time works the same way, as 100000 minus Ending_Time, clamped at 0.
		temp_Loss = 200 - GetComponent<Control_System>().End_Loss_1;
		temp_Defens = 200 - GetComponent<Control_System>().End_Defens_1;
		temp_Happiness = 200 - GetComponent<Control_System>().End_Happiness_1;
		Time_KeepGame = 100000 - GameRun_Time;
		if(temp_Happiness < 0)
		{
			temp_Happiness = 0;
		}
		if(temp_Defens < 0)
		{
			temp_Defens = 0;
		}
		if(temp_Loss < 0)
		{
			temp_Loss = 0;
		}
		if (Time_KeepGame < 0)
		{
			Time_KeepGame = 0;
		}

		// Time and the three end values count only when BuildingLv equals 1121. Example in that
		// branch: 500 upgrades, 10 landmarks, MaxGirl 100, happiness 50, defence 0, loss 250 and
		// Ending_Time 40000 give 60000+10000+10000+10000+15000+20000+0+1121 = 126121.
		if(GetComponent<Click>().BuildingLv != 1121)
		{
			Rank_Point = UpGread_Building *20 + Land_Mark_Point * 1000 + GetComponent<GirlValueCal>().MaxGirl * 100 + GetComponent<Click>().BuildingLv;
		}
		else
		{
			Rank_Point = Time_KeepGame + UpGread_Building * 20 + Land_Mark_Point * 1000 + GetComponent<GirlValueCal>().MaxGirl * 100 + temp_Happiness * 100 + temp_Defens * 100 + temp_Loss * 100 + GetComponent<Click>().BuildingLv ;
		}
		
		// The best value is updated on every rank computation, including the repeated call in
		// Total_Pointe.
		Best_Score_Cal();
	}

	/// <summary>
	/// Each lower threshold overwrites the previous one.
	/// </summary>
	public void Time_Cal_End()
	{
		long GameRun_Time = GetComponent<GoldPerSec>().Ending_Time;
		// Example: Ending_Time 5000 is below 7200 but not below 3600, so it scores 8. Exactly 600
		// scores 9, because only values below 600 reach 10.
		if(GameRun_Time >= 33333)
		{
			Building_Time_Point = 0;
		}
		if(GameRun_Time < 33333)
		{
			Building_Time_Point = 1;
		}
		if(GameRun_Time < 28800)
		{
			Building_Time_Point = 2;
		}
		if(GameRun_Time < 25200)
		{
			Building_Time_Point = 3;
		}
		if(GameRun_Time < 21600)
		{
			Building_Time_Point = 4;
		}
		if(GameRun_Time < 18000)
		{
			Building_Time_Point = 5;
		}
		if(GameRun_Time < 14400)
		{
			Building_Time_Point = 6;
		}
		if(GameRun_Time < 10800)
		{
			Building_Time_Point = 7;
		}
		if(GameRun_Time < 7200)
		{
			Building_Time_Point = 8;
		}
		if(GameRun_Time < 3600)
		{
			Building_Time_Point = 9;
		}
		if(GameRun_Time < 600)
		{
			Building_Time_Point = 10;
		}
	}
	public void UpGrade_Cal_End()
	{
		int i = 0;
		UpGread_Building = 0;
        for (; i != GetComponent<SaveSystemIT>().itemManager.Length; i++)
		{
			UpGread_Building += GetComponent<SaveSystemIT>().itemManager[i].GetComponent<ItemManager>().count;
		}

		// Bands are 100 wide and start at 45: below 45 scores 0, 45 to 144 scores 1, and so on up
		// to 10 at 945 or more. Example: 300 is below 345 but not below 245, so it scores 3.
		if(UpGread_Building >= 945)
		{
			UpGread_Building_ForCal = 10;
		}
		if(UpGread_Building < 945)
		{
			UpGread_Building_ForCal = 9;
		}
		if(UpGread_Building < 845)
		{
			UpGread_Building_ForCal = 8;
		}
		if(UpGread_Building < 745)
		{
			UpGread_Building_ForCal = 7;
		}
		if(UpGread_Building < 645)
		{
			UpGread_Building_ForCal = 6;
		}
		if(UpGread_Building < 545)
		{
			UpGread_Building_ForCal = 5;
		}
		if(UpGread_Building < 445)
		{
			UpGread_Building_ForCal = 4;
		}
		if(UpGread_Building < 345)
		{
			UpGread_Building_ForCal = 3;
		}
		if(UpGread_Building < 245)
		{
			UpGread_Building_ForCal = 2;
		}
		if(UpGread_Building < 145)
		{
			UpGread_Building_ForCal = 1;
		}
		if(UpGread_Building < 45)
		{
			UpGread_Building_ForCal = 0;
		}
	}
	public void Land_Mark_Cal_End()
	{
		int i = 0;
		Land_Mark_Point = 0;
		// Counts lands whose LandInt is 2. Rank_Cal takes the same count.
		for (; i != GetComponent<SaveSystemIT>().Land.landButton.Length; i++)
		{
			if (GetComponent<SaveSystemIT>().Land.landButton[i].GetComponent<LandManager1>().LandInt == 2)
			{
				Land_Mark_Point ++;
			}
		}

		// Below 6 there is no extra step: 5 still scores 1 and only below 5 scores 0.
		if(Land_Mark_Point >= 22)
		{
			Land_Mark_Point_ForCal = 10;
		}
		// Example: 13 landmarks is below 14 but not below 12, so it scores 5.
		if(Land_Mark_Point < 22)
		{
			Land_Mark_Point_ForCal = 9;
		}
		if(Land_Mark_Point < 20)
		{
			Land_Mark_Point_ForCal = 8;
		}
		if(Land_Mark_Point < 18)
		{
			Land_Mark_Point_ForCal = 7;
		}
		if(Land_Mark_Point < 16)
		{
			Land_Mark_Point_ForCal = 6;
		}
		if(Land_Mark_Point < 14)
		{
			Land_Mark_Point_ForCal = 5;
		}
		if(Land_Mark_Point < 12)
		{
			Land_Mark_Point_ForCal = 4;
		}
		if(Land_Mark_Point < 10)
		{
			Land_Mark_Point_ForCal = 3;
		}
		if(Land_Mark_Point < 8)
		{
			Land_Mark_Point_ForCal = 2;
		}
		if(Land_Mark_Point < 6)
		{
			Land_Mark_Point_ForCal = 1;
		}
		if(Land_Mark_Point < 5)
		{
			Land_Mark_Point_ForCal = 0;
		}
	}
	public void Girl_Cal_End()
	{
		// Bands are 20 wide from 160 down to 20, then narrower: below 20 scores 2, below 10 scores
		// 1 and below 5 scores 0. Example: MaxGirl 45 is below 60 but not below 40, so it scores
		// 4.
		if(GetComponent<GirlValueCal>().MaxGirl >= 160)
		{
			Girl_point = 10;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 160)
		{
			Girl_point = 9;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 140)
		{
			Girl_point = 8;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 120)
		{
			Girl_point = 7;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 100)
		{
			Girl_point = 6;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 80)
		{
			Girl_point = 5;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 60)
		{
			Girl_point = 4;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 40)
		{
			Girl_point = 3;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 20)
		{
			Girl_point = 2;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 10)
		{
			Girl_point = 1;
		}
		if(GetComponent<GirlValueCal>().MaxGirl < 5)
		{
			Girl_point = 0;
		}
	}

	public void Happiness_Cal_End()
	{
		// Exactly 0 gives 10 and 1..9 give 9. Negatives match no check and keep the previous
		// value. From 10 upward, the later, higher thresholds override the earlier ones.
		if(GetComponent<Control_System>().End_Happiness_1 == 0)
		{
			// Example: 75 passes >=60 but not >=90, so it scores 5. A value of 200 or more scores
			// 0.
			Happiness_Point = 10;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 1)
		{
			Happiness_Point = 9;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 10)
		{
			Happiness_Point = 8;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 20)
		{
			Happiness_Point = 7;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 30)
		{
			Happiness_Point = 6;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 60)
		{
			Happiness_Point = 5;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 90)
		{
			Happiness_Point = 4;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 120)
		{
			Happiness_Point = 3;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 150)
		{
			Happiness_Point = 2;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 180)
		{
			Happiness_Point = 1;
		}
		if(GetComponent<Control_System>().End_Happiness_1 >= 200)
		{
			Happiness_Point = 0;
		}
	}
	public void Defens_Point_End()
	{
		// Same banding as happiness.
		if(GetComponent<Control_System>().End_Defens_1 == 0)
		{
			// These points feed Total_End_Point. Rank_Cal works separately from the raw
			// End_Defens_1, as 200 minus the value.
			Defens_Point = 10;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 1)
		{
			Defens_Point = 9;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 10)
		{
			Defens_Point = 8;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 20)
		{
			Defens_Point = 7;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 30)
		{
			Defens_Point = 6;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 60)
		{
			Defens_Point = 5;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 90)
		{
			Defens_Point = 4;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 120)
		{
			Defens_Point = 3;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 150)
		{
			Defens_Point = 2;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 180)
		{
			Defens_Point = 1;
		}
		if(GetComponent<Control_System>().End_Defens_1 >= 200)
		{
			Defens_Point = 0;
		}
	}
	public void Loss_Point_End()
	{
		// Same banding as happiness.
		if(GetComponent<Control_System>().End_Loss_1 == 0)
		{
			// Example: End_Loss_1 of 15 passes >=10 but not >=20, so it scores 8.
			Loss_Point = 10;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 1)
		{
			Loss_Point = 9;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 10)
		{
			Loss_Point = 8;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 20)
		{
			Loss_Point = 7;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 30)
		{
			Loss_Point = 6;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 60)
		{
			Loss_Point = 5;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 90)
		{
			Loss_Point = 4;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 120)
		{
			Loss_Point = 3;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 150)
		{
			Loss_Point = 2;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 180)
		{
			Loss_Point = 1;
		}
		if(GetComponent<Control_System>().End_Loss_1 >= 200)
		{
			Loss_Point = 0;
		}
	}

	/// <summary>
	/// MaxGirlCal_ForMess fills this and resets it to 0 at the start of each call.
	/// </summary>
	public int GirlsMax_ForABG;
}
