// Stand-in for the i-mobile banner component (LightGameFramework.IMobileAds.IMobileAdsBannerAd): Show/Hide only log;
// only what src/ calls. Declaring it also makes the namespace LightGameFramework that AdsController.cs imports.
using UnityEngine;

namespace LightGameFramework.IMobileAds
{
    public class IMobileAdsBannerAd : MonoBehaviour
    {
        public void Show()
        {
            Debug.Log("[i-mobile] banner Show");
        }

        public void Hide()
        {
            Debug.Log("[i-mobile] banner Hide");
        }
    }
}
