/*
 * Shows and hides banner and rectangle ads from three providers, and acts only on those whose
 * objects are active in the scene hierarchy. Awake keeps a single instance and registers and
 * starts a full-screen text ad spot. OnApplicationPause may show that spot when the app resumes.
 * Other code reaches the controller through the static Instance after Awake has run.
 */
using System;
using LightGameFramework;
using Miveno.GoogleAds;
using NendUnityPlugin.AD;
using UnityEngine;
using LightGameFramework.IMobileAds;

public class AdsController : MonoBehaviour
{

    /// <summary>
    /// The first Awake sets this, and any later copy destroys its own GameObject.
    /// </summary>
    public static AdsController Instance;

    [SerializeField]
    private GoogleAdsBannerAd googleBannerAd;
    [SerializeField]
    private NendAdBanner nendBannerAd;
    [SerializeField]
    private IMobileAdsBannerAd imobileBannerAd;

    [SerializeField]
    private NendAdBanner nendRectangleAd;
    [SerializeField]
    private IMobileAdsBannerAd imobileRectangleAd;
    [SerializeField]
    private GoogleAdsBannerAd googleRectangleAd;

    [SerializeField]
    private GameObject googleRectParent;
    [SerializeField]
    private GameObject nendRectParent;

    private imobileBase imobileText;

    /// <summary>
    /// Stays at default(DateTime) until the first pause event sets it.
    /// </summary>
    private DateTime lastTime;

    public string textSpotIdiOS;
    public string textSpotIdAndroid;

    void Awake()
    {
        if (Instance != null) 
        {
            Destroy(gameObject);
            return;
        }
        Instance = this;

        // The spot is registered before start is called, and both calls use the Android spot id.
        IMobileSdkAdsUnityPlugin.registerFullScreen("YOUR_PUBLISHER_ID", "YOUR_MEDIA_ID", textSpotIdAndroid);
        IMobileSdkAdsUnityPlugin.start (textSpotIdAndroid);
    }

    void OnApplicationPause(bool isPause)
    {
        if (isPause == false) 
        {
            // The counter is saved in PlayerPrefs, so it carries over between launches. While it
            // reads 0, 1 or 2, a resume only increments it and returns early, so no ad is shown.
            // From 3 on, the time check below applies.
            int restoreCount = PlayerPrefs.GetInt ("RestoreCount", 0);
            if (restoreCount < 3) 
            {
                PlayerPrefs.SetInt ("RestoreCount", restoreCount + 1);
                return;
            }

            // lastTime was last set by the pause event, so this measures time spent paused: a
            // four-minute pause gives 4 > 3 and shows the ad.
            if ((DateTime.Now - lastTime).TotalMinutes > 3) 
            {
                IMobileSdkAdsUnityPlugin.show (textSpotIdAndroid);
            }
        }

        lastTime = DateTime.Now;
    }


    public void HideBanner()
    {
        if (googleBannerAd.gameObject.activeInHierarchy)
        {
            googleBannerAd.Hide();
        }

        if (nendBannerAd.gameObject.activeInHierarchy)
        {
            nendBannerAd.Hide();
        }

        if (imobileBannerAd.gameObject.activeInHierarchy)
        {
            imobileBannerAd.Hide();
        }

    }

    public void ShowBanner()
    {
        if (googleBannerAd.gameObject.activeInHierarchy)
        {
            googleBannerAd.Show();
        }

        if (nendBannerAd.gameObject.activeInHierarchy)
        {
            nendBannerAd.Show();
        }

        if (imobileBannerAd.gameObject.activeInHierarchy)
        {
            // The inline orientation is set to portrait before each i-mobile Show.
            IMobileSdkAdsUnityPlugin.inlinieAdOrientation = IMobileSdkAdsUnityPlugin.ImobileSdkAdsInlineAdOrientation.PORTRAIT;
            imobileBannerAd.Show();
        }
    }

    public void HideRectangle()
    {
        // Google and nend rectangles are gated on their parent objects, but the i-mobile rectangle
        // is gated on its own object.
        if (googleRectParent.gameObject.activeInHierarchy)
        {
            googleRectangleAd.Hide();
        }

        if (nendRectParent.gameObject.activeInHierarchy)
        {
            nendRectangleAd.Hide();
        }

        if (imobileRectangleAd.gameObject.activeInHierarchy)
        {
            imobileRectangleAd.Hide();
        }
    }

    public void ShowRectangle()
    {
        if (googleRectParent.gameObject.activeInHierarchy)
        {
            // The ad object itself is activated before Show, because only its parent was checked.
            googleRectangleAd.gameObject.SetActive(true);
            googleRectangleAd.Show();
        }

        if (nendRectParent.gameObject.activeInHierarchy)
        {
            nendRectangleAd.gameObject.SetActive(true);
            nendRectangleAd.Show();
        }

        if (imobileRectangleAd.gameObject.activeInHierarchy)
        {
            IMobileSdkAdsUnityPlugin.inlinieAdOrientation = IMobileSdkAdsUnityPlugin.ImobileSdkAdsInlineAdOrientation.PORTRAIT;
            imobileRectangleAd.Show();
        }
    }
}
