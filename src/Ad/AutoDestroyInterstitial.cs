using UniRx;
using UnityEngine;
using System;

namespace Ad
{
    /// <summary>
    /// One interstitial, made from a prefab for a single showing: it reports when the ad has been
    /// shown and then removes itself.
    /// </summary>
    public class AutoDestroyInterstitial : MonoBehaviour
    {
        Subject<Unit> show;

        void Start()
        {
            // No ad network is wired to this prefab, so the ad counts as shown and closed at once.
            Debug.Log("@@@ AutoDestroyInterstitial Show " + name);
            if (show != null)
            {
                show.OnNext(Unit.Default);
            }
            Destroy(gameObject);
        }

        public IObservable<Unit> ShowAsObservable()
        {
            return show ?? (show = new Subject<Unit>());
        }
    }
}
