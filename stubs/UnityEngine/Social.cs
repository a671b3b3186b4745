// Stand-in for Unity's Social API (UnityEngine.Social, UnityEngine.SocialPlatforms): a local player
// who signs in when asked, and leaderboards kept in memory (best score per board) that
// ShowLeaderboardUI prints to standard output. Google Play Games reports its scores here.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
        bool authenticated { get; }
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
    // Nothing of Game Center is used; this is the one type named for the `using` line.
    public class GameCenterPlatform
    {
    }
}

namespace UnityEngine
{
    public static class Social
    {
        static readonly LocalUser user = new LocalUser();
        static readonly SortedDictionary<string, long> boards = new SortedDictionary<string, long>(StringComparer.Ordinal);

        public static ILocalUser localUser { get { return user; } }

        public static void ShowLeaderboardUI()
        {
            if (boards.Count == 0) Console.WriteLine("(leaderboards: none)");
            foreach (var board in boards) Console.WriteLine("(leaderboard " + board.Key + ": " + board.Value + ")");
        }

        /// <summary>Keeps the best score per board; false when the player is not signed in.</summary>
        internal static void Report(long score, string board, Action<bool> callback)
        {
            if (!user.authenticated)
            {
                callback?.Invoke(false);
                return;
            }
            if (!boards.TryGetValue(board, out long best) || score > best) boards[board] = score;
            callback?.Invoke(true);
        }

        internal static void SignOut() { user.authenticated = false; }

        /// <summary>A new run: signed out, no scores.</summary>
        internal static void Reset()
        {
            user.authenticated = false;
            boards.Clear();
        }

        class LocalUser : ILocalUser
        {
            public bool authenticated { get; set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = true;
                callback?.Invoke(true);
            }
        }
    }
}
