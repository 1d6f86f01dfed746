/*
 * Shows an AppLovin interstitial on a fixed cadence and keeps gating state for prefab-based
 * interstitials. Start subscribes to the store purchase and review finished events, and each of
 * them clears Block and sets ignoreNext. It then initializes the AppLovin SDK and preloads an
 * interstitial. Show counts calls and shows one on every fifth call if the player allows it.
 * Create instantiates a prefab under this object only when Block and ignoreNext are both clear and
 * no unshown child is waiting, and it saves the player first.
 */
using Models;
using ObdeNex.AttributeLoader;
using UniRx;
using UnityEngine;
using System;

namespace Ad
{
    public class Interstitial : AttributeLoaderBaseBehaviour
    {
        [SerializeField]
        AutoDestroyInterstitial startPrefab;
        [SerializeField]
        AutoDestroyInterstitial restorePrefab;
        [SerializeField]
        AutoDestroyInterstitial movePrefab;
        [TagComponent("Review")]
        Review review;

        DateTime lastTime;
        AutoDestroyInterstitial current;
        /// <summary>
        /// Set by the current child's show event; it decides whether Create may clear a leftover
        /// child.
        /// </summary>
        bool show;
        bool block;
        /// <summary>
        /// Makes exactly one Create skip after a purchase or review finishes, then clears itself.
        /// </summary>
        bool ignoreNext;
        int restoreCount;

        Player Player
        {
            get
            {
                return GameData.SharedInstance.player;
            }
        }

        /// <summary>
        /// Set true by Review before its popup opens, and cleared again when the purchase or review
        /// finished events arrive.
        /// </summary>
        public bool Block 
        {
            get
            {
                return block;
            }
            set
            {
                block = value;
                Debug.Log("@@@ Interstitial Set Block " + value);
            }
        }

        protected override void Awake()
        {
            base.Awake();
            lastTime = DateTime.MinValue;
        }

        // Use this for initialization
        void Start()
        {
            // Both subscriptions are disposed with this object through AddTo.
            AndroidStoreManager.FinishedAsObservable().Subscribe(_ =>
            {
                Block = false;
                ignoreNext = true;
                Debug.Log("@@@ Interstitial Purchase finished");
            })
                .AddTo(this);

            review.FinishedAsObservable().Subscribe(_ =>
            {
                Block = false;
                ignoreNext = true;
                Debug.Log("@@@ Interstitial Review finished");
            })
                .AddTo(this);


            AppLovin.InitializeSdk();
            AppLovin.PreloadInterstitial();
        }

        public void Show()
        {
            // The post-increment compares the old count: calls one to four see 0 to 3 and do
            // nothing, while the fifth sees 4, resets to 0 and may show, so the cycle repeats
            // every five calls.
            if (restoreCount++ > 3)
            {
                restoreCount = 0;
                if (Player.AllowInterstitial)
                {
                    AppLovin.ShowInterstitial();
                }
            }
        }

        bool Create(AutoDestroyInterstitial prefab)
        {
            if (Block)
            {
                UnityEngine.Debug.Log("@@@ Interstitial Don't show interstitial because InAppPurchase showing");
                return false;
            }

            if (ignoreNext)
            {
                UnityEngine.Debug.Log("@@@ Interstitial Don't show interstitial because InAppPurchase showing(2)");
                ignoreNext = false;
                return false;
            }

            // A leftover child is cleared only after it has reported being shown. A child still
            // waiting to show blocks any new one. Destroy takes effect at the end of the frame, so
            // the children are counted down rather than waited out.
            if (transform.childCount != 0)
            {
                if (show)
                {
                    for (int i = transform.childCount - 1; i >= 0; i--)
                    {
                        Destroy(transform.GetChild(i).gameObject);
                    }

                    Debug.LogWarning("@@@ Interstitial Destroy child");
                }
                else
                {
                    Debug.Log("@@@ Interstitial Already");
                    return false;
                }
            }

            // The player is saved before the new interstitial is created.
            Player.Save();
            show = false;

            Debug.Log("@@@ Interstitial " + prefab.name);
            current = Instantiate(prefab);
            current.transform.parent = transform;

            // This subscription is tied to the child, so it ends when the child is destroyed.
            current.ShowAsObservable().Subscribe(_ =>
            {
                show = true;
            })
                .AddTo(current);

            return true;
        }
    }
}
