// Stand-in for the Google Analytics plug-in's tracker (global GoogleAnalyticsTracker, held by the game's own
// GoogleAnalytics in its Analytics property): TrackAppview logs and keeps the last screen name. Only what src/ calls.
using UnityEngine;

public class GoogleAnalyticsTracker
{
    // The screen name of the last TrackAppview call (null before the first), for tests.
    public string LastScreenName { get; private set; }

    public void TrackAppview(string screenName)
    {
        Debug.Log("[GoogleAnalytics] TrackAppview " + screenName);
        LastScreenName = screenName;
    }
}
