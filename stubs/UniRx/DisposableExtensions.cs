// Stand-in for UniRx (DisposableExtensions.AddTo): ties a subscription to a component's GameObject;
// a hidden trigger component on that object disposes it when the object is destroyed (at once if it
// already is). Only what src/ calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UniRx
{
    public static class DisposableExtensions
    {
        public static T AddTo<T>(this T disposable, Component gameObjectComponent) where T : IDisposable
        {
            if (gameObjectComponent == null || gameObjectComponent.gameObject == null)
            {
                disposable.Dispose();
                return disposable;
            }
            var go = gameObjectComponent.gameObject;
            var trigger = go.GetComponent<ObservableDestroyTrigger>();
            if (trigger == null) trigger = go.AddComponent<ObservableDestroyTrigger>();
            trigger.Add(disposable);
            return disposable;
        }
    }

    // Its list is readonly, so a copy made by Instantiate starts with an empty one of its own.
    internal sealed class ObservableDestroyTrigger : MonoBehaviour
    {
        readonly List<IDisposable> held = new List<IDisposable>();

        internal void Add(IDisposable disposable)
        {
            held.Add(disposable);
        }

        void OnDestroy()
        {
            foreach (var disposable in held.ToArray())
                disposable.Dispose();
        }
    }
}
