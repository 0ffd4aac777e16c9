// A plain stand-in for the engine's ad service, not the service: it plays no ad and reports each
// one as watched to the end.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        /// <summary>There is no service to reach, so there is nothing to set up.</summary>
        public static void Initialize(string gameId) { }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            showOptions.resultCallback(ShowResult.Finished);
        }
    }
}
