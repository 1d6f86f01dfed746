// Stand-in for the i-mobile SDK's Unity plug-in (global IMobileSdkAdsUnityPlugin): calls log; show(spotId) makes
// every observer registered with addObserver(name) get imobileSdkAdsSpotDidShow(spotId) on the next frame and
// imobileSdkAdsSpotDidClose(spotId) on the frame after, sent to the GameObject of that name. Only what src/ calls.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;

public class IMobileSdkAdsUnityPlugin
{
    public enum ImobileSdkAdsInlineAdOrientation
    {
        PORTRAIT,
    }

    public static ImobileSdkAdsInlineAdOrientation inlinieAdOrientation;

    static readonly List<string> observers = new List<string>();

    public static void addObserver(string gameObjectName)
    {
        Debug.Log("[i-mobile] addObserver " + gameObjectName);
        observers.Add(gameObjectName);
    }

    public static void removeObserver(string gameObjectName)
    {
        Debug.Log("[i-mobile] removeObserver " + gameObjectName);
        observers.Remove(gameObjectName);
    }

    public static void registerFullScreen(string partnerId, string mediaId, string spotId)
    {
        Debug.Log("[i-mobile] registerFullScreen " + spotId);
    }

    public static void start(string spotId)
    {
        Debug.Log("[i-mobile] start " + spotId);
    }

    public static void show(string spotId)
    {
        Debug.Log("[i-mobile] show " + spotId);
        Engine.Later(() =>
        {
            Notify("imobileSdkAdsSpotDidShow", spotId);
            Engine.Later(() => Notify("imobileSdkAdsSpotDidClose", spotId));
        });
    }

    static void Notify(string method, string spotId)
    {
        foreach (var name in observers.Distinct().ToArray())
        {
            Engine.SendMessage(name, method, spotId);
        }
    }
}
