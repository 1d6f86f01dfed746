// Stand-in for the Miveno.GoogleAds interstitial component (GoogleAdsInterstitialAd): src/ only names it as a
// serialized field type (Controllers/ChallengeManager.cs) and calls nothing on it.
using UnityEngine;

namespace Miveno.GoogleAds
{
    public class GoogleAdsInterstitialAd : MonoBehaviour
    {
    }
}
