// Stand-in for Google Play Games (GooglePlayGames.PlayGamesPlatform): sign-in and leaderboards are
// the local ones of the Social stand-in; ReportScore keeps the best score per board there.
using System;
using UnityEngine;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        public static PlayGamesPlatform Activate() { return Instance; }

        public void SignOut() { Social.SignOut(); }

        public void ReportScore(long score, string board, Action<bool> callback) { Social.Report(score, board, callback); }
    }
}
