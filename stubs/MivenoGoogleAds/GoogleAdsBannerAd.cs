// Stand-in for the Miveno.GoogleAds banner component (GoogleAdsBannerAd): Show/Hide only log; only what src/ calls.
using UnityEngine;

namespace Miveno.GoogleAds
{
    public class GoogleAdsBannerAd : MonoBehaviour
    {
        public void Show()
        {
            Debug.Log("[GoogleAds] banner Show");
        }

        public void Hide()
        {
            Debug.Log("[GoogleAds] banner Hide");
        }
    }
}
