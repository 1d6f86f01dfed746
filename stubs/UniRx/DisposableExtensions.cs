// Stand-in for UniRx (DisposableExtensions.AddTo): ties a subscription to a component's GameObject;
// a hidden trigger component on that object disposes it when the object is destroyed (at once if it
// already is). Only what src/ calls.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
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

    // Its list lives outside the component's fields, so a copy made by Instantiate starts empty.
    internal sealed class ObservableDestroyTrigger : MonoBehaviour
    {
        static readonly ConditionalWeakTable<ObservableDestroyTrigger, List<IDisposable>> held =
            new ConditionalWeakTable<ObservableDestroyTrigger, List<IDisposable>>();

        internal void Add(IDisposable disposable)
        {
            held.GetOrCreateValue(this).Add(disposable);
        }

        void OnDestroy()
        {
            List<IDisposable> list;
            if (!held.TryGetValue(this, out list)) return;
            held.Remove(this);
            foreach (var disposable in list)
                disposable.Dispose();
        }
    }
}
