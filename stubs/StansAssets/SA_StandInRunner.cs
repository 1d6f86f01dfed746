// Stand-in helper for the Stan's Assets stand-ins (no plug-in counterpart): a hidden DontDestroyOnLoad object,
// made again after an engine reset, that keeps the rate-us requests of the current run (AndroidRateUsPopUp.Asked).
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

internal sealed class SA_StandInRunner : MonoBehaviour
{
    static SA_StandInRunner current;

    internal readonly List<AndroidRateUsPopUp> rateUsAsked = new List<AndroidRateUsPopUp>();

    internal static SA_StandInRunner Current
    {
        get
        {
            if (current == null)
            {
                var go = new GameObject("[Android Native stand-in]");
                DontDestroyOnLoad(go);
                current = go.AddComponent<SA_StandInRunner>();
            }
            return current;
        }
    }

}
