// Stand-in for nend's interstitial (NendUnityPlugin.AD.NendAdInterstitial and its event args): Load raises AdLoaded
// on the next frame; Show of a loaded spot raises AdShown on the next frame (a spot not loaded yet shows nothing);
// AdClicked is never raised (nobody taps). Only what src/ calls.
using System;
using System.Collections.Generic;
using NendUnityPlugin.Common;
using UnityEngine;
using UnityEngine.StandIn;

namespace NendUnityPlugin.AD
{
    public class NendAdInterstitial
    {
        static NendAdInterstitial instance;

        readonly HashSet<string> loadedSpots = new HashSet<string>();

        public static NendAdInterstitial Instance
        {
            get
            {
                return instance ?? (instance = new NendAdInterstitial());
            }
        }

        public event EventHandler<NendAdInterstitialLoadEventArgs> AdLoaded;
        public event EventHandler<NendAdInterstitialShowEventArgs> AdShown;
        public event EventHandler<NendAdInterstitialClickEventArgs> AdClicked;

        NendAdInterstitial()
        {
        }

        public void Load(string apiKey, string spotId)
        {
            Debug.Log("[Nend] interstitial Load " + spotId);
            Engine.Later(() =>
            {
                loadedSpots.Add(spotId);
                Debug.Log("[Nend] interstitial loaded " + spotId);
                if (AdLoaded != null)
                {
                    AdLoaded(this, new NendAdInterstitialLoadEventArgs());
                }
            });
        }

        public void Show(string spotId)
        {
            if (!loadedSpots.Contains(spotId))
            {
                Debug.Log("[Nend] interstitial Show " + spotId + ": not loaded yet, nothing shown");
                return;
            }
            Debug.Log("[Nend] interstitial Show " + spotId);
            Engine.Later(() =>
            {
                if (AdShown != null)
                {
                    AdShown(this, new NendAdInterstitialShowEventArgs());
                }
            });
        }
    }

    public class NendAdInterstitialLoadEventArgs : EventArgs
    {
    }

    public class NendAdInterstitialShowEventArgs : EventArgs
    {
    }

    public class NendAdInterstitialClickEventArgs : EventArgs
    {
    }
}
