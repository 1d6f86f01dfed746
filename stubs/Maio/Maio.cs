// Stand-in for the maio SDK's Unity plug-in (global Maio): the static events the game listens to; OnFinishedAd is
// raised by MaioUser.Show, OnFailed never (the stand-in's video never fails). Only what src/ calls.
using System;

public static class Maio
{
    // The game only names the type (Controllers/ChallengeManager.cs); it reads no value.
    public enum FailReason
    {
    }

    public static event Action<string, int, bool, string> OnFinishedAd;
    public static event Action<string, FailReason> OnFailed;

    internal static void RaiseFinishedAd(string zoneId, int playtime, bool skipped, string rewardParam)
    {
        if (OnFinishedAd != null)
        {
            OnFinishedAd(zoneId, playtime, skipped, rewardParam);
        }
    }
}
