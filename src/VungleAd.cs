/*
 * Initializes Vungle with per-platform IDs and plays an ad on request when one is available. A
 * lazily created stream reports whether each viewed ad was watched in full.
 */
using System;
using UnityEngine;
using Google2u;
using UniRx;
using Models;

public class VungleAd : MonoBehaviour
{
    [SerializeField]
    string android;
    [SerializeField]
    string ios;

    Subject<bool> finished;

    void Start()
    {
        Vungle.init(android, ios, string.Empty);
        Vungle.onAdViewedEvent += AdViewed;
    }

    void OnDestroy()
    {
        Vungle.onAdViewedEvent -= AdViewed;
    }

    void AdViewed(double watched, double duration)
    {
        // Counts as complete only when the watched time exactly equals the duration.
        OnFinished(watched == duration);
    }

    public bool Show()
    {
        if(Vungle.isAdvertAvailable())
        {
            Vungle.playAd(false, string.Empty,6);
            return true;
        }

        return false;
    }

    void OnFinished(bool completed)
    {
        if (finished != null)
        {
            finished.OnNext(completed);
        }
    }

    public IObservable<bool> FinishedAsObservable()
    {
        return finished ?? (finished = new Subject<bool>());
    }
}
