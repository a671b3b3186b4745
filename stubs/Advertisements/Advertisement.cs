// Stand-in for Unity Ads (UnityEngine.Advertisements): every placement is ready, and Show answers
// the ShowOptions callback at once with Advertisement.resultForTests (Finished unless a test sets it).
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        /// <summary>For tests only: the result every Show reports.</summary>
        public static ShowResult resultForTests = ShowResult.Finished;

        public static void Initialize(string gameId) { }

        public static bool IsReady(string placementId) { return true; }

        public static void Show(string placementId) { Show(placementId, null); }

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Ad '" + placementId + "' shown: " + resultForTests);
            if (options != null && options.resultCallback != null) options.resultCallback(resultForTests);
        }
    }
}
