// Stand-in for the Chartboost rewarded-video component (global ChartboostVideo, found by the tag "ChartboostVideo",
// and ChartboostVideoCompletedEventArgs): Cache only logs. src/ never shows this video, so Completed is never raised.
// Only what src/ calls.
using System;
using UnityEngine;

public class ChartboostVideo : MonoBehaviour
{
    public event EventHandler<ChartboostVideoCompletedEventArgs> Completed;

    public void Cache()
    {
        Debug.Log("[Chartboost] video Cache");
    }
}

public class ChartboostVideoCompletedEventArgs : EventArgs
{
}
