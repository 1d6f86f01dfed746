/*
 * Activates one of three ad children by a random draw against remotely loaded percentages. Start
 * waits until all three checkers have loaded, waits one more second, then draws 0 to 99. Outside a
 * Japanese system language Google always wins. Otherwise the draw falls into consecutive bands for
 * AdMob, Nend and iMobile, and any draw past them goes to Google.
 */
using UnityEngine;
using System.Collections;
using ObdeNex.AttributeLoader;
using UniRx;

public class PercentageAd : AttributeLoaderBaseBehaviour
{
    [ChildComponent("Google", true)]
    GameObject google = null;

    [ChildComponent("Nend", true)]
    GameObject nend = null;

    [ChildComponent("iMobile", true)]
    GameObject imobile = null;

    [SerializeField]
    RemoteAdPercentageChecker admobPercentage = null;
    [SerializeField]
    RemoteAdPercentageChecker nendPercentage = null;
    [SerializeField]
    RemoteAdPercentageChecker imobilePercentage = null;

    IEnumerator Start()
    {
        while(!nendPercentage.Initialized || !imobilePercentage.Initialized || !admobPercentage.Initialized)
        {
            yield return null;
        }

        yield return new WaitForSeconds(1f);

        var percent = UnityEngine.Random.Range(0, 100);
        var min = 0;

        Debug.Log("PercentageAd Percent: " + percent);

        if(Application.systemLanguage != SystemLanguage.Japanese)
        {
            google.SetActive(true);
            yield break;
        }

        if(Check(percent, ref min, admobPercentage))
        {
            google.SetActive(true);
        }
        else if(Check(percent, ref min, nendPercentage))
        {
            nend.SetActive(true);
        }
        else if(Check(percent, ref min, imobilePercentage))
        {
            imobile.SetActive(true);
        }
        else
        {
            google.SetActive(true);
        }
    }

    /// <summary>
    /// Each call adds this checker's band after the previous ones and moves min to its end.
    /// Example: percentages 30 then 50 give bands 0–29 and 30–79, so a draw of 45 fails the first
    /// check and passes the second.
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
