// Stand-in helper for the Stan's Assets stand-ins (no plug-in counterpart): a hidden DontDestroyOnLoad object,
// made again after an engine reset, that keeps the rate-us requests of the current run (AndroidRateUsPopUp.Asked).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.StandIn;

internal sealed class SA_StandInRunner : MonoBehaviour
{
    static SA_StandInRunner current;

    internal readonly List<AndroidRateUsPopUp> rateUsAsked = new List<AndroidRateUsPopUp>();

    internal static SA_StandInRunner Current
    {
        get
        {
            return Engine.Hidden(ref current, "[Android Native stand-in]");
        }
    }
}
