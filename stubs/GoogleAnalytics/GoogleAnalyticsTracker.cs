// Stand-in for the Google Analytics plug-in's tracker (global GoogleAnalyticsTracker, held by the game's own
// GoogleAnalytics in its Analytics property): TrackAppview logs. Only what src/ calls.
using UnityEngine;

public class GoogleAnalyticsTracker
{
    public void TrackAppview(string screenName)
    {
        Debug.Log("[GoogleAnalytics] TrackAppview " + screenName);
    }
}
