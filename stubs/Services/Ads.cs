// Stand-in for the ad service (Heyzap). No ad network is reached: a fetched ad is available at
// once, and Show "plays" it at once, printing it and reporting "show", for the rewarded ad
// "incentivized_result_complete", then "hide" to the listener set for that kind of ad.
namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;
        public static void Start(string publisherId, int flags) { UnityEngine.Debug.Log("ads: started"); }
    }

    public static class HZVideoAd
    {
        public delegate void AdDisplayListener(string adState, string adTag);
        private static AdDisplayListener listener;
        private static bool available;
        public static void SetDisplayListener(AdDisplayListener displayListener) { listener = displayListener; }
        public static void Fetch() { available = true; }
        public static bool IsAvailable() { return available; }

        public static void Show()
        {
            UnityEngine.Debug.Log("ads: video ad plays");
            listener?.Invoke("show", "");
            listener?.Invoke("hide", "");
        }
    }

    public static class HZIncentivizedAd
    {
        public delegate void AdDisplayListener(string adState, string adTag);
        private static AdDisplayListener listener;
        private static bool available;
        public static void SetDisplayListener(AdDisplayListener displayListener) { listener = displayListener; }
        public static void Fetch() { available = true; }
        public static bool IsAvailable() { return available; }

        public static void Show()
        {
            UnityEngine.Debug.Log("ads: rewarded ad plays");
            listener?.Invoke("show", "");
            listener?.Invoke("incentivized_result_complete", "");
            listener?.Invoke("hide", "");
        }
    }
}
