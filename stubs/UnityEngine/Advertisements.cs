// Stand-in for Unity's ad service (UnityEngine.Advertisements): shows nothing and reports the advert as watched
// to the caller's callback.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static void Show(string placementId, ShowOptions options)
        {
            options.resultCallback(ShowResult.Finished);
        }
    }
}
