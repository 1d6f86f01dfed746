/*
 * Wraps the NendAdInterstitial singleton for one spot as an observable component. Awake hooks a
 * re-show handler onto the load stream, attaches to the singleton's load, show and click events,
 * and starts a load. Each event is logged and pushed into a lazily created subject. Show marks a
 * request and tries at once, and the load handler repeats the show only while that request is
 * still pending. OnDestroy detaches the handlers from the singleton, which would otherwise keep
 * them after this object is gone.
 */
using UnityEngine;
using System;
using UniRx;
using NendUnityPlugin.AD;

public class NendAdInterstitialControl : MonoBehaviour
{
    [SerializeField]
    bool autoShow;

    bool showRequest;

    Subject<NendAdInterstitialLoadEventArgs> loaded;
    Subject<NendAdInterstitialShowEventArgs> shown;
    Subject<NendAdInterstitialClickEventArgs> clicked;

    string apiKey = "YOUR_NEND_API_KEY";
    string spotId = "YOUR_NEND_SPOT_ID";

    void Awake()
    {
        // Subscribing here creates the loaded subject before Load runs, so the first load event
        // already reaches this handler.
        LoadedAsObservable().Subscribe(_ =>
        {
            if(showRequest)
            {
                showRequest = false;
                NendAdInterstitial.Instance.Show(spotId);
            }
        })
            .AddTo(this);

        NendAdInterstitial.Instance.AdLoaded += AdLoaded;
        NendAdInterstitial.Instance.AdShown += AdShown;
        NendAdInterstitial.Instance.AdClicked += AdClicked;

        NendAdInterstitial.Instance.Load(apiKey, spotId);
    }

    void OnDestroy()
    {
        NendAdInterstitial.Instance.AdLoaded -= AdLoaded;
        NendAdInterstitial.Instance.AdShown -= AdShown;
        NendAdInterstitial.Instance.AdClicked -= AdClicked;
    }

    void AdLoaded(object sender, NendAdInterstitialLoadEventArgs args)
    {
        Debug.Log("NendAdInterstitialControl AdLoaded");
        OnLoaded(args);
    }

    void AdShown(object sender, NendAdInterstitialShowEventArgs args)
    {
        Debug.Log("NendAdInterstitialControl AdShown");
        // Shown: a later load has no show left to send.
        showRequest = false;
        OnShown(args);
    }

    void AdClicked(object sender, NendAdInterstitialClickEventArgs args)
    {
        Debug.Log("NendAdInterstitialControl AdClicked");
        OnClicked(args);
    }

    /// <summary>
    /// Runs on every enable, not just the first, so an autoShow object requests a new show each
    /// time it is re-enabled.
    /// </summary>
    void OnEnable()
    {
        if (autoShow)
        {
            Show();
        }
    }

    /// <summary>
    /// Tries to show at once and also sets the flag, so the load handler shows it if a load
    /// finishes later and it has not been shown by then.
    /// </summary>
    public void Show()
    {
        Debug.Log("NendAdInterstitialControl Show");
        showRequest = true;
        NendAdInterstitial.Instance.Show(spotId);   
    }

    void OnLoaded(NendAdInterstitialLoadEventArgs args)
    {
        // Null until something subscribes; in that case no one is listening and the event is
        // dropped.
        if (loaded != null)
        {
            loaded.OnNext(args);
        }
    }

    void OnShown(NendAdInterstitialShowEventArgs args)
    {
        if (shown != null)
        {
            shown.OnNext(args);
        }
    }

    void OnClicked(NendAdInterstitialClickEventArgs args)
    {
        if (clicked != null)
        {
            clicked.OnNext(args);
        }
    }

    public IObservable<NendAdInterstitialLoadEventArgs> LoadedAsObservable()
    {
        // Created on the first request and reused after that, so every subscriber shares one
        // stream.
        return loaded ?? (loaded = new Subject<NendAdInterstitialLoadEventArgs>());
    }

    public IObservable<NendAdInterstitialShowEventArgs> ShownAsObservable()
    {
        return shown ?? (shown = new Subject<NendAdInterstitialShowEventArgs>());
    }

    public IObservable<NendAdInterstitialClickEventArgs> ClickedAsObservable()
    {
        return clicked ?? (clicked = new Subject<NendAdInterstitialClickEventArgs>());
    }
}
