// Stand-in for the AppLovin SDK's Unity plug-in (global AppLovin): calls log; LoadRewardedInterstitial makes the
// rewarded video ready (IsIncentInterstitialReady) and sends "LOADEDREWARDED" on the next frame; showing it uses it
// up and sends "REWARDAPPROVEDINFO" on the next frame and "HIDDENREWARDED" on the frame after. Events go to
// onAppLovinEventReceived(string) on the GameObject named in SetUnityAdListener. The plain interstitial only logs.
// Only what src/ calls.
using UnityEngine;
using UnityEngine.StandIn;

public static class AppLovin
{
    static string listener;
    static bool rewardedReady;

    public static void SetSdkKey(string sdkKey)
    {
        Debug.Log("[AppLovin] SetSdkKey");
    }

    public static void InitializeSdk()
    {
        Debug.Log("[AppLovin] InitializeSdk");
    }

    public static void SetUnityAdListener(string gameObjectToNotify)
    {
        Debug.Log("[AppLovin] SetUnityAdListener " + gameObjectToNotify);
        listener = gameObjectToNotify;
    }

    public static void PreloadInterstitial()
    {
        Debug.Log("[AppLovin] PreloadInterstitial");
    }

    public static void ShowInterstitial()
    {
        Debug.Log("[AppLovin] ShowInterstitial");
    }

    public static void LoadRewardedInterstitial()
    {
        Debug.Log("[AppLovin] LoadRewardedInterstitial");
        rewardedReady = true;
        Engine.Later(() => Send("LOADEDREWARDED"));
    }

    public static bool IsIncentInterstitialReady()
    {
        Debug.Log("[AppLovin] IsIncentInterstitialReady: " + rewardedReady);
        return rewardedReady;
    }

    public static void ShowRewardedInterstitial()
    {
        if (!rewardedReady)
        {
            Debug.Log("[AppLovin] ShowRewardedInterstitial: no rewarded video loaded, nothing shown");
            return;
        }
        Debug.Log("[AppLovin] ShowRewardedInterstitial");
        rewardedReady = false;
        Engine.Later(() =>
        {
            Send("REWARDAPPROVEDINFO");
            Engine.Later(() => Send("HIDDENREWARDED"));
        });
    }

    static void Send(string ev)
    {
        Debug.Log("[AppLovin] event " + ev + " -> " + listener);
        Engine.SendMessage(listener, "onAppLovinEventReceived", ev);
    }
}
