/*
 * Wraps one i-mobile full-screen spot, using the Android spot ID, as an observable component.
 * Awake hooks a re-show handler onto the ready stream and registers this GameObject's name as
 * observer. It then registers the spot with the shared partner and media IDs and starts it. The
 * spot callbacks log and forward the spot ID into lazily created subjects, and the show callback
 * clears any pending request. OnDestroy removes the observer registration.
 */
using UnityEngine;
using System;
using UniRx;
using NendUnityPlugin.AD;

public class imobelInterstitialControl : imobileBase
{
    [SerializeField]
    string iOSSpotId = string.Empty;

    [SerializeField]
    string androidSpotId = string.Empty;

    [SerializeField]
    bool autoShow;

    Subject<string> ready;
    Subject<string> fail;
    Subject<string> click;
    Subject<string> show;
    Subject<string> close;

    bool showRequest;

    string SpotId
    {
        get
        {
            return androidSpotId;
        }
    }

    void Awake()
    {
        // Subscribing before start creates the ready subject in time for the first ready callback.
        ReadyAsObservable().Subscribe(id =>
        {
            if (showRequest)
            {
                showRequest = false;
                IMobileSdkAdsUnityPlugin.show(SpotId);
            }
        })
            .AddTo(this);

        // Observer registration, spot setup and start run in this order, with the ready handler
        // already in place.
        IMobileSdkAdsUnityPlugin.addObserver(name);
        IMobileSdkAdsUnityPlugin.registerFullScreen(partnerId, mediaId, SpotId);
        IMobileSdkAdsUnityPlugin.start(SpotId);
    }

    void OnDestroy()
    {
        IMobileSdkAdsUnityPlugin.removeObserver(name);
    }

    /// <summary>
    /// Fires on each enable, so an autoShow object asks again every time it is re-enabled; on the
    /// first enable, Awake has already started the spot.
    /// </summary>
    void OnEnable()
    {
        if(autoShow)
        {
            Show();
        }
    }

    /// <summary>
    /// Tries at once and also sets the flag, so the ready handler shows it if readiness comes
    /// later and it has not been shown by then.
    /// </summary>
    public void Show()
    {
        Debug.Log("imobelInterstitialControl Show");
        showRequest = true; 
        IMobileSdkAdsUnityPlugin.show(SpotId);
    }

    void imobileSdkAdsSpotDidReady(string spotId)
    {
        Debug.Log("imobelInterstitialControl imobileSdkAdsSpotDidReady " + spotId);
        OnReady(spotId);
    }

    void imobileSdkAdsSpotDidFail(string spotId)
    {
        Debug.Log("imobelInterstitialControl imobileSdkAdsSpotDidFail " + spotId);
        OnFail(spotId);
    }

    void imobileSdkAdsSpotDidShow(string spotId)
    {
        Debug.Log("imobelInterstitialControl imobileSdkAdsSpotDidShow " + spotId);
        // Shown: a later ready event has no show left to send.
        showRequest = false;
        OnShow(spotId);
    }

    void imobileSdkAdsSpotDidClick(string spotId)
    {
        Debug.Log("imobelInterstitialControl imobileSdkAdsSpotDidShow " + spotId);
        OnClick(spotId);
    }

    void imobileSdkAdsSpotDidClose(string spotId)
    {
        Debug.Log("imobelInterstitialControl imobileSdkAdsSpotDidClose " + spotId);
        OnClose(spotId);
    }
    
    void OnShow(string spotId)
    {
        // The subjects stay null until requested, so callbacks with no subscribers are dropped.
        if(show != null)
        {
            show.OnNext(spotId);
        }
    }

    void OnFail(string spotId)
    {
        if(fail != null)
        {
            fail.OnNext(spotId);
        }
    }

    void OnReady(string spotId)
    {
        if(ready != null)
        {
            ready.OnNext(spotId);
        }
    }

    void OnClick(string spotId)
    {
        if (click != null)
        {
            click.OnNext(spotId);
        }
    }

    void OnClose(string spotId)
    {
        if (close != null)
        {
            close.OnNext(spotId);
        }
    }

    public IObservable<string> ShowAsObservable()
    {
        return show ?? (show = new Subject<string>());
    }

    public IObservable<string> FailAsObservable()
    {
        return fail ?? (fail = new Subject<string>());
    }

    public IObservable<string> ReadyAsObservable()
    {
        // Awake calls this first, so the ready subject exists for as long as the component is
        // alive.
        return ready ?? (ready = new Subject<string>());
    }

    public IObservable<string> ClickAsObservable()
    {
        return click ?? (click = new Subject<string>());
    }

    public IObservable<string> CloseAsObservable()
    {
        return close ?? (close = new Subject<string>());
    }
}
