// Stand-in for Stan's Assets' AndroidRateUsPopUp and AndroidDialogResult: Create records what was asked and, on the
// next frame, calls OnComplete with the user's answer (RATED unless a test has set NextAnswer). Only what src/ calls.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.StandIn;

public class AndroidRateUsPopUp
{
    // For tests only: the answer the user gives to the next popup. Used by one popup, then RATED again.
    public static AndroidDialogResult NextAnswer = AndroidDialogResult.RATED;

    public Action<AndroidDialogResult> OnComplete;

    AndroidRateUsPopUp()
    {
    }

    // The popups asked for since the engine was last reset, for tests.
    public static IReadOnlyList<AndroidRateUsPopUp> Asked
    {
        get
        {
            return SA_StandInRunner.Current.rateUsAsked;
        }
    }

    public string Title { get; private set; }
    public string Url { get; private set; }

    public static AndroidRateUsPopUp Create(string title, string message, string url, string yes, string later, string no)
    {
        var popUp = new AndroidRateUsPopUp { Title = title, Url = url };
        var answer = NextAnswer;
        NextAnswer = AndroidDialogResult.RATED;
        Debug.Log("[Android Native] rate-us popup \"" + title + "\" (" + url + ") -> " + answer);
        SA_StandInRunner.Current.rateUsAsked.Add(popUp);
        Engine.Later(() =>
        {
            if (popUp.OnComplete != null)
            {
                popUp.OnComplete(answer);
            }
        });
        return popUp;
    }
}

public enum AndroidDialogResult
{
    RATED,
    REMIND,
}
