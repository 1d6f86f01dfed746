/*
 * Places a Nend icon ad to match a UI layout and gates it on a remote switch. Start waits frame by
 * frame until the RemoteAdVisibleChecker has loaded and stops if its status is off. Otherwise it
 * scales the Icon RectTransform's size and offset into the Android icon's margin and size, then
 * activates the icon. Show and Hide pass through to the chosen icon only while the remote status
 * is on, and they do nothing before Start has set the icon.
 */
using NendUnityPlugin.AD;
using ObdeNex.AttributeLoader;
using UniRx;
using UnityEngine;
using System.Collections;
using ES2Internal;

namespace Ad
{
    public class IconManager : AttributeLoaderBaseBehaviour
    {
        [ChildComponent("NendIconAndroid", true)]
        NendAdIcon android = null;

        [ChildComponent("Icon", true)]
        RectTransform iconTransform = null;

        [ChildComponent("Canvas", true)]
        RectTransform canvasTransform = null;

        [TagComponent("RemoteAdIcon")]
        RemoteAdVisibleChecker remoteAdIcon = null;

        /// <summary>
        /// Stays null until Start has passed the remote check, so Show and Hide do nothing before
        /// then.
        /// </summary>
        NendAdIcon decide = null;

        /// <summary>
        /// Returns false while the checker is still loading, so callers can't act on an unloaded
        /// status; each false result is logged.
        /// </summary>
        bool RemoteStatus
        {
            get
            {
                if(!remoteAdIcon.Initialized)
                {
                    UnityEngine.Debug.Log("IconManager: RemoteAdVisibleChecker not initialize");
                    return false;
                }

                if (remoteAdIcon.Status)
                {
                    return true;
                }
                else
                {
                    UnityEngine.Debug.Log("IconManager: RemoteAdVisibleChecker status false");
                    return false;
                }
            }
        }

        protected override void Awake()
        {
            base.Awake();
        }

        IEnumerator Start()
        {
            // Because this polls one frame at a time, the RemoteStatus check below can only fail
            // on a false status, not on loading.
            while (!remoteAdIcon.Initialized)
            {
                yield return null;
            }
            
            if(!RemoteStatus)
            {
                yield break;
            }

            UnityEngine.Debug.Log("@@@ IconManager Android " + android);

            // Runs before the icon object is activated, so its margin and size are already set
            // when it turns on.
            CustomSetting();
            decide = android;

            if (decide != null)
            {
                decide.gameObject.SetActive(true);
            }
        }

        public void Show()
        {
            if (!RemoteStatus) return;

            if (decide != null)
            {
                decide.Show();
            }
            UnityEngine.Debug.Log("IconManager: Show");
        }

        public void Hide()
        {
            if (!RemoteStatus) return;

            if (decide != null)
            {
                decide.Hide();
            }
            UnityEngine.Debug.Log("IconManager: Hide");
        }

        void CustomSetting()
        {            
            UnityEngine.Debug.Log("*** " + Screen.width + " " + Screen.height + " " + DisplayMetricsAndroid.Density + " " + DisplayMetricsAndroid.DensityDPI + " " + DisplayMetricsAndroid.ScaledDensity);

            // Example: Screen.height 1334 and ScaledDensity 2 give scale 1334/1334 × 1/2 = 0.5, so
            // a 100-unit icon becomes width 50.
            var scale = Screen.height / 1334f * (1 / DisplayMetricsAndroid.ScaledDensity);
            var width = iconTransform.sizeDelta.x * scale;
            var height = iconTransform.sizeDelta.y * scale;
            var paddingx = iconTransform.anchoredPosition.x * scale;
            // Negated because the RectTransform offset grows upward while the margin counts down
            // from the top: anchoredPosition.y of -40 at scale 0.5 gives a top margin of 20.
            var paddingy = iconTransform.anchoredPosition.y * scale * -1;

            UnityEngine.Debug.Log("*** " + width + " " + height + " " + paddingx + " " + paddingy);
                        
            android.margin.left = paddingx;
            android.margin.top = paddingy;
            // The cast truncates, so a width of 50.7 becomes size 50; only the width sets the
            // size, and the computed height is only logged.
            android.icon[0].size = (int)width;
        }
    }
}
