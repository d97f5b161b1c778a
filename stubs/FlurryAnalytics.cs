// Stand-in for Flurry analytics. There is no analytics service here: the session start is logged.
using UnityEngine;

public static class FlurryAnalytics
{
    public static void startSession(string apiKey, bool sendCrashReports)
    {
        Debug.Log("Flurry: session started");
    }
}
