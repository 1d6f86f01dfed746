// Stand-in for UniRx's main-thread dispatcher (hidden): the object that runs the coroutines of
// StartAsCoroutine and ObservableWWW and gives SampleFrame its frames. DontDestroyOnLoad, made again
// when it compares equal to null (the host resets the engine between runs).
using System;
using UniRx.Triggers;
using UnityEngine;
using UnityEngine.StandIn;

namespace UniRx
{
    internal sealed class UniRxRunner : MonoBehaviour
    {
        static UniRxRunner instance;

        internal static UniRxRunner Instance
        {
            get { return Engine.Hidden(ref instance, "UniRxRunner"); }
        }

        internal static IObservable<Unit> EveryUpdate()
        {
            return Instance.UpdateAsObservable();
        }
    }
}
