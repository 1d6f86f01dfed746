using UniRx;
using UnityEngine;
using System;

namespace Ad
{
    /// <summary>
    /// One interstitial, made from a prefab for a single showing. Only what Interstitial calls is
    /// here: the stream that reports the ad as shown.
    /// </summary>
    public class AutoDestroyInterstitial : MonoBehaviour
    {
        Subject<Unit> show;

        public IObservable<Unit> ShowAsObservable()
        {
            return show ?? (show = new Subject<Unit>());
        }
    }
}
