// Scene data of the shop and the ads (issue 9), as the prefabs and the Main scene file would hold it: the
// shop's prefabs, the remote ad switches' request parameters, the banner and rectangle networks under their pickers
// (each network's object off until its picker chooses it), AdsController's references to them, the
// interstitial networks under PercentageAdInterstitial, the icon's layout and the video ad's app ids.
using UnityEngine;
using UnityEngine.StandIn;
using LightGameFramework.IMobileAds;
using Miveno.GoogleAds;
using NendUnityPlugin.AD;

public static partial class GameScenes
{
    // The shop (Affaire/Collection OnBuyClick → Prefabs/InAppPurchase) with its list items (a button each,
    // the done stamp off) and the already-owned dialog (a cover) and its OK.
    static partial void ShopPrefabs()
    {
        Engine.RegisterPrefab("Prefabs/InAppPurchase", null, typeof(Controllers.InAppPurchase), typeof(Views.InAppPurchase));
        Engine.RegisterPrefab("Prefabs/InAppPurchaseListItem", null, typeof(Views.InAppPurchaseListItem));
        Engine.RegisterPrefab("Prefabs/AndroidAlreadyOwnedDialog", null, typeof(Views.AndroidAlreadyOwnedDialog));
        var shop = Resources.Load<Controllers.InAppPurchase>("Prefabs/InAppPurchase");
        Wire(shop.transform.Find("ShopClose"), shop.OnCloseClick);
        var item = Resources.Load<Views.InAppPurchaseListItem>("Prefabs/InAppPurchaseListItem");
        Wire(item.transform, item.OnClick);
        item.transform.Find("zumiStamp").gameObject.SetActive(false);
        var owned = Resources.Load<Views.AndroidAlreadyOwnedDialog>("Prefabs/AndroidAlreadyOwnedDialog");
        Wire(owned.transform.Find("Background/OkButton"), owned.OnOk);
        Cover(owned.transform);
    }

    static partial void MainShopAndAds()
    {
        // A child of the scene object, off unless asked.
        GameObject Child(GameObject parent, string name, bool active, params System.Type[] components)
        {
            var go = Root(name, null, components);
            go.transform.SetParent(parent.transform, false);
            go.SetActive(active);
            return go;
        }

        RemoteAdPercentageChecker Percentage(string name, string type)
        {
            var checker = Root(name, null, typeof(RemoteAdPercentageChecker)).GetComponent<RemoteAdPercentageChecker>();
            Request(checker, type);
            return checker;
        }

        // Remote switches of the icon ad, the campaign and the interstitial networks.
        Request(GameObject.Find("RemoteAdIcon").GetComponent<RemoteAdVisibleChecker>(), "Icon");
        Request(GameObject.Find("RemoteAdCampaignAndroid").GetComponent<RemoteAdVisibleChecker>(), "CampaignAndroid");
        Request(GameObject.Find("RemoteAdPercentageChartboostInterstitial").GetComponent<RemoteAdPercentageChecker>(), "InterstitialChartboost");
        Request(GameObject.Find("RemoteAdPercentageNotJapaneseChartboostInterstitial").GetComponent<RemoteAdPercentageChecker>(), "InterstitialNotJapaneseChartboost");
        Request(GameObject.Find("RemoteAdPercentageIMobileInterstitial").GetComponent<RemoteAdPercentageChecker>(), "InterstitialIMobile");
        Request(GameObject.Find("RemoteAdPercentageNendInterstitial").GetComponent<RemoteAdPercentageChecker>(), "InterstitialNend");

        // Banner: one network under PercentageAd (in Ads/Banner, which the share dialog hides), by the remote percentages.
        var banner = GameObject.Find("PercentageAd");
        banner.transform.SetParent(GameObject.FindWithTag("Ads").transform.Find("Banner"), false);
        var googleBanner = Child(banner, "Google", false, typeof(GoogleAdsBannerAd));
        var nendBanner = Child(banner, "Nend", false, typeof(NendAdBanner));
        var imobileBanner = Child(banner, "iMobile", false, typeof(IMobileAdsBannerAd));
        var percentageAd = banner.GetComponent<PercentageAd>();
        Set(percentageAd, "admobPercentage", Percentage("RemoteAdPercentageAdmobBanner", "BannerAdmob"));
        Set(percentageAd, "nendPercentage", Percentage("RemoteAdPercentageNendBanner", "BannerNend"));
        Set(percentageAd, "imobilePercentage", Percentage("RemoteAdPercentageIMobileBanner", "BannerIMobile"));

        // Rectangle: one network under RectangleAd; the Google and nend ads sit off inside their parents.
        var rectangle = GameObject.Find("RectangleAd");
        var googleRectParent = Child(rectangle, "Google", false);
        var googleRectangle = Child(googleRectParent, "GoogleRectangle", false, typeof(GoogleAdsBannerAd));
        var nendRectParent = Child(rectangle, "Nend", false);
        var nendRectangle = Child(nendRectParent, "NendRectangle", false, typeof(NendAdBanner));
        var imobileRectangle = Child(rectangle, "iMobile", false, typeof(IMobileAdsBannerAd));
        var rectangleAd = rectangle.GetComponent<RectangleAd>();
        Set(rectangleAd, "googlePercentage", Percentage("RemoteAdPercentageGoogleRectangle", "RectangleGoogle"));
        Set(rectangleAd, "nendPercentage", Percentage("RemoteAdPercentageNendRectangle", "RectangleNend"));
        Set(rectangleAd, "imobilePercentage", Percentage("RemoteAdPercentageIMobileRectangle", "RectangleIMobile"));

        var ads = GameObject.Find("AdsController").GetComponent<AdsController>();
        Set(ads, "googleBannerAd", googleBanner.GetComponent<GoogleAdsBannerAd>());
        Set(ads, "nendBannerAd", nendBanner.GetComponent<NendAdBanner>());
        Set(ads, "imobileBannerAd", imobileBanner.GetComponent<IMobileAdsBannerAd>());
        Set(ads, "googleRectangleAd", googleRectangle.GetComponent<GoogleAdsBannerAd>());
        Set(ads, "nendRectangleAd", nendRectangle.GetComponent<NendAdBanner>());
        Set(ads, "imobileRectangleAd", imobileRectangle.GetComponent<IMobileAdsBannerAd>());
        Set(ads, "googleRectParent", googleRectParent);
        Set(ads, "nendRectParent", nendRectParent);
        ads.textSpotIdiOS = "imobile-text-ios";
        ads.textSpotIdAndroid = "imobile-text-android";

        // Interstitial: one network under PercentageAdInterstitial; the nend and i-mobile controls show
        // themselves when switched on.
        var interstitials = GameObject.Find("PercentageAdInterstitial");
        var nendInterstitial = GameObject.Find("NendAdInterstitialControl");
        nendInterstitial.transform.SetParent(interstitials.transform, false);
        nendInterstitial.SetActive(false);
        Set(nendInterstitial.GetComponent<NendAdInterstitialControl>(), "autoShow", true);
        var imobileInterstitial = GameObject.Find("imobelInterstitialControl");
        imobileInterstitial.transform.SetParent(interstitials.transform, false);
        imobileInterstitial.SetActive(false);
        var imobileControl = imobileInterstitial.GetComponent<imobelInterstitialControl>();
        Set(imobileControl, "autoShow", true);
        Set(imobileControl, "iOSSpotId", "imobile-interstitial-ios");
        Set(imobileControl, "androidSpotId", "imobile-interstitial-android");
        var pickInterstitial = interstitials.GetComponent<PercentageAdInterstitial>();
        Set(pickInterstitial, "google", Child(interstitials, "GoogleInterstitial", false, typeof(GoogleAdsInterstitialAd)));
        Set(pickInterstitial, "chartboost", Child(interstitials, "ChartboostInterstitial", false));
        Set(pickInterstitial, "nend", nendInterstitial);
        Set(pickInterstitial, "imobile", imobileInterstitial);

        // Icon ad: the nend icon (off until the remote switch allows it) placed at the "Icon" rectangle of
        // the 1334-high layout.
        var icon = GameObject.Find("IconManager");
        Child(icon, "NendIconAndroid", false, typeof(NendAdIcon));
        var iconRect = (RectTransform)Child(icon, "Icon", true).transform;
        iconRect.sizeDelta = new Vector2(120, 120);
        iconRect.anchoredPosition = new Vector2(20, -180);
        Child(icon, "Canvas", true);

        // Video ad: the app ids of the Vungle account.
        var vungle = GameObject.Find("VungleAd").GetComponent<VungleAd>();
        Set(vungle, "android", "vungle-android");
        Set(vungle, "ios", "vungle-ios");
    }
}
