/*
 * Chooses one interstitial network object to activate from a random 0–99 draw against remotely
 * loaded percentages, with the checkers found by tag. Start waits for all four checkers to load.
 * For a non-Japanese system language only a Chartboost band starting at 0 is tried, and Google
 * takes the rest. For Japanese the bands run Chartboost, Nend and iMobile in order, and Google
 * takes whatever remains.
 */
using UnityEngine;
using System.Collections;
using ObdeNex.AttributeLoader;
using UniRx;

public class PercentageAdInterstitial : AttributeLoaderBaseBehaviour
{
    [SerializeField]
    GameObject google = null;
    [SerializeField]
    GameObject chartboost = null;
    [SerializeField]
    GameObject nend = null;
    [SerializeField]
    GameObject imobile = null;

    [TagComponent("RemoteAdPercentageChartboostInterstitial")]
    RemoteAdPercentageChecker chartboostPercentage = null;
    [TagComponent("RemoteAdPercentageNotJapaneseChartboostInterstitial")]
    RemoteAdPercentageChecker notJapaneseChartboostPercentage = null;
    [TagComponent("RemoteAdPercentageIMobileInterstitial")]
    RemoteAdPercentageChecker imobilePercentage = null;

    [TagComponent("RemoteAdPercentageNendInterstitial")]
    RemoteAdPercentageChecker nendPercentage = null;

    IEnumerator Start()
    {
        while (!chartboostPercentage.Initialized 
            || !imobilePercentage.Initialized 
            || !nendPercentage.Initialized
            || !notJapaneseChartboostPercentage.Initialized)
        {
            yield return null;
        }

        var percent = UnityEngine.Random.Range(0, 100);
        var min = 0;

        Debug.Log("PercentageAdInterstitial Percent: " + percent);

        // Example: a non-Japanese percentage of 40 sends draws 0 to 39 to Chartboost and 40 to 99
        // to Google.
        if (Application.systemLanguage != SystemLanguage.Japanese)
        {
            if(Check(percent, ref min, notJapaneseChartboostPercentage))
            {
                Active(chartboost, "chartboost");
            }
            else
            {
                Active(google, "google");
            }
            yield break;
        }

        if (Check(percent, ref min, chartboostPercentage))
        {
            Active(chartboost, "chartboost");
        }
        else if (Check(percent, ref min, nendPercentage))
        {
            Active(nend, "nend");
        }
        else if (Check(percent, ref min, imobilePercentage))
        {
            Active(imobile, "imobile");
        }
        else
        {
            Active(google, "google");
        }
    }

    void Active(GameObject target, string typeName)
    {
        Debug.Log("@@@ PercentageAdInterstitial " + typeName);
        target.SetActive(true);
    }

    /// <summary>
    /// Same cumulative band test: max is min plus the checker's percentage, and the draw must lie
    /// in [min, max). min moves to max whatever the result, and a percentage of 0 makes an empty
    /// band.
    /// </summary>
    bool Check(int percent, ref int min, RemoteAdPercentageChecker checker)
    {
        var result = false;
        var max = min + checker.Percentage;

        if (percent >= min && percent < max)
        {
            result = true;
        }

        Debug.Log("PercentageAdInterstitial Check " + percent + " " + min + " " + max);

        min = max;

        return result;

    }
}
