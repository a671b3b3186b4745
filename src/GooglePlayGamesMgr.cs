/*
 * Signs the player in to Google Play Games at start and reports four values from sibling
 * components to leaderboards. Into_point refreshes and reads those values, and 0.2 seconds later
 * Into_point_To_leader submits them if the user is authenticated or restarts sign-in if not. A
 * failed sign-in calls ReAds_.DoInterNet_For_Leader.
 */
using UnityEngine;

using UnityEngine.SocialPlatforms;
using GooglePlayGames;


public class GooglePlayGamesMgr : MonoBehaviour
{

    

	long Ending_Time=0;
	long score=0;
	long Max_Co = 0;
	long Event=0;

	void Start ()
	{

		// Activate runs before Authenticate so that the Social calls go through the Play Games
		// platform.
		Initialize ();

		SignInToGooglePlay ();

			
	}

    public void Initialize()
    {
        // Initializes GooglePlayGames
        PlayGamesPlatform.Activate();
    }

    public void SignInToGooglePlay()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Debug.Log("Sign in successful!");
            }
            else
            {
				gameObject.GetComponent<ReAds_> ().DoInterNet_For_Leader ();
            }
        });
    }

    // call this function to sign out manually
    public void SignOutFromGooglePlay()
    {
        PlayGamesPlatform.Instance.SignOut();
    }
		public void Into_point(){
		// BuyGirlList and Rank_Cal run before the reads below, so any update they make to MaxGirl
		// or Rank_Point_Best is what gets reported.
		gameObject.GetComponent<GirlValueCal>().BuyGirlList();
		gameObject.GetComponent<Ending_Point_Cal>().Rank_Cal();
		score = gameObject.GetComponent<Ending_Point_Cal> ().Rank_Point_Best;
		// The value is scaled by 100, so a Low_Ending_Time of 12 is reported as 1200.
		Ending_Time = gameObject.GetComponent<GoldPerSec>().Low_Ending_Time	*100;
		Event = gameObject.GetComponent<Click> ()._Evented;
		Max_Co = gameObject.GetComponent<GirlValueCal> ().MaxGirl;
		Invoke ("Into_point_To_leader", 0.2f);
		}

		public void RankButton(){
				ShowLeader();

		}

	public void Into_point_To_leader() {
		
		if (Social.localUser.authenticated) {

				PlayGamesPlatform.Instance.ReportScore (
					score, "LEADERBOARD_ID_SCORE", (bool success) => {});
			// The ending-time board gets a score only when Ending_Time is nonzero and BuildingLv
			// equals 1121.
			if (Ending_Time != 0 && gameObject.GetComponent<Click>().BuildingLv == 1121) {
					PlayGamesPlatform.Instance.ReportScore (
						Ending_Time, "LEADERBOARD_ID_ENDING_TIME", (bool success) => {});
				}


				PlayGamesPlatform.Instance.ReportScore (
					Max_Co, "LEADERBOARD_ID_MAX_GIRLS", (bool success) => {});
			PlayGamesPlatform.Instance.ReportScore (
				Event, "LEADERBOARD_ID_EVENT", (bool success) => {});
		} else {
				// Sign-in is retried here, but these values are not resent afterward; Into_point
				// must be called again to report them.
				Initialize ();
				SignInToGooglePlay ();
			}
    }

    void AuthenticateHandler(bool isSuccess)
    {
        if (isSuccess)
        {
            Invoke("ShowLeader",0.5f);
        }

    }

	public void ShowLeader(){
        Social.ShowLeaderboardUI();

	}


	public void StarPointView_Google(){
		Application.OpenURL ("market://details?id=com.example.idlegame");
	}

	public void StarPointView_Apple(){
		Application.OpenURL ("itms-apps://itunes.apple.com/app/id1234567890");
	}
}
