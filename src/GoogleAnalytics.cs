using UnityEngine;
using UnityUtility;

/// <summary>
/// Holds the analytics tracker of the scene; screens report their views through Analytics.
/// </summary>
public class GoogleAnalytics : SingletonMonoBehaviour<GoogleAnalytics>
{
    private GoogleAnalyticsTracker analytics;

    public GoogleAnalyticsTracker Analytics
    {
        get
        {
            // Made on first use, so the tracker exists whichever caller comes first.
            return analytics ?? (analytics = new GoogleAnalyticsTracker());
        }
    }
}
