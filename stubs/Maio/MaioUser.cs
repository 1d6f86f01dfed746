// Stand-in for the maio video component (global MaioUser, on the GameObject named "MaioUser"): a video can always be
// shown; Show plays it to the end and raises Maio.OnFinishedAd (not skipped) on the next frame. Only what src/ calls.
using UnityEngine;
using UnityEngine.StandIn;

public class MaioUser : MonoBehaviour
{
    const int PlaytimeSeconds = 30;

    public bool CanShow()
    {
        Debug.Log("[maio] CanShow: true");
        return true;
    }

    public void Show()
    {
        Debug.Log("[maio] Show");
        Engine.Later(() =>
        {
            Debug.Log("[maio] video finished");
            Maio.RaiseFinishedAd(string.Empty, PlaytimeSeconds, false, string.Empty);
        });
    }
}
