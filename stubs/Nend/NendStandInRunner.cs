// Stand-in helper for the nend stand-ins (no SDK counterpart): runs their callbacks one frame later, as the SDK's
// native side would, from a hidden DontDestroyOnLoad object that is made again after an engine reset.
using System;
using System.Collections;
using UnityEngine;

namespace NendUnityPlugin.Common
{
    internal sealed class NendStandInRunner : MonoBehaviour
    {
        static NendStandInRunner runner;

        internal static void Later(Action callback)
        {
            if (runner == null)
            {
                var go = new GameObject("[nend stand-in]");
                DontDestroyOnLoad(go);
                runner = go.AddComponent<NendStandInRunner>();
            }
            runner.StartCoroutine(Run(callback));
        }

        static IEnumerator Run(Action callback)
        {
            yield return null;
            callback();
        }
    }
}
