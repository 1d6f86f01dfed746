/*
 * Activates one rectangle ad child by drawing 0 to 99 once all three checkers have loaded. The
 * bands run Google then Nend, starting from 0, and every draw past them goes to iMobile.
 */
using UnityEngine;
using System.Collections;
using ObdeNex.AttributeLoader;
using UniRx;

public class RectangleAd : AttributeLoaderBaseBehaviour
{
    [ChildComponent("Nend", true)]
    GameObject nend = null;

    [ChildComponent("iMobile", true)]
    GameObject imobile = null;

    [ChildComponent("Google", true)]
    GameObject google = null;
    
    [SerializeField]
    RemoteAdPercentageChecker googlePercentage = null;
    [SerializeField]
    RemoteAdPercentageChecker nendPercentage = null;
    [SerializeField]
    RemoteAdPercentageChecker imobilePercentage = null;

    IEnumerator Start()
    {
        while (!nendPercentage.Initialized || !imobilePercentage.Initialized || !googlePercentage.Initialized)
        {
            yield return null;
        }

        var percent = UnityEngine.Random.Range(0, 100);
        var min = 0;

        Debug.Log("PercentageAd Rectangle Percent: " + percent);

        // Example: Google 50 and Nend 30 give Google for 0–49, Nend for 50–79 and iMobile for
        // 80–99.
        if (Check(percent, ref min, googlePercentage))
        {
            google.SetActive(true);
        }
        else if (Check(percent, ref min, nendPercentage))
        {
            nend.SetActive(true);
        }
        else
        {
            imobile.SetActive(true);
        }
    }

    /// <summary>
    /// The bands are cumulative: min carries the end of each band into the next call.
    /// </summary>
    bool Check(int percent, ref int min, RemoteAdPercentageChecker checker)
    {
        var result = false;
        var max = min + checker.Percentage;

        if (percent >= min && percent < max)
        {
            result = true;
        }

        min = max;

        return result;

    }
}
