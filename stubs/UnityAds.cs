// Stand-in for Unity Ads (UnityEngine.Advertisements). There is no ad network here: no ad is ever
// ready.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported => true;

        public static void Initialize(string gameId)
        {
            Debug.Log("Unity Ads: initialised");
        }

        public static bool IsReady(string placementId)
        {
            Debug.Log("Unity Ads: no ad ready for " + placementId);
            return false;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Unity Ads: showing " + placementId);
        }
    }

    public class ShowOptions
    {
    }
}
