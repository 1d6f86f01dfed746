// Stand-in for the Vungle SDK's Unity plug-in (global Vungle): an ad is always available; playAd plays it to the end,
// raising onAdViewedEvent(watched, duration) with watched == duration on the next frame. Only what src/ calls.
using System;
using UnityEngine;
using UnityEngine.StandIn;

public static class Vungle
{
    const double AdDuration = 30.0;

    public static event Action<double, double> onAdViewedEvent;

    public static void init(string androidAppId, string iosAppId, string winAppId = "")
    {
        Debug.Log("[Vungle] init " + androidAppId);
    }

    public static bool isAdvertAvailable()
    {
        Debug.Log("[Vungle] isAdvertAvailable: true");
        return true;
    }

    public static void playAd(bool incentivized = false, string user = "", int orientation = 6)
    {
        Debug.Log("[Vungle] playAd (incentivized " + incentivized + ")");
        Engine.Later(() =>
        {
            Debug.Log("[Vungle] ad viewed " + AdDuration + " of " + AdDuration + " s");
            if (onAdViewedEvent != null)
            {
                onAdViewedEvent(AdDuration, AdDuration);
            }
        });
    }
}
