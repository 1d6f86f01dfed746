// Stand-in for UniRx.Triggers (ObservableTriggerExtensions): UpdateAsObservable and
// OnPointerEnterAsObservable, each through a trigger component added to the component's GameObject.
// Only what src/ calls.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx.Triggers
{
    public static class ObservableTriggerExtensions
    {
        public static IObservable<Unit> UpdateAsObservable(this Component component)
        {
            if (component == null || component.gameObject == null) return Rx.Empty<Unit>();
            return GetOrAdd<ObservableUpdateTrigger>(component.gameObject).UpdateAsObservable();
        }

        public static IObservable<PointerEventData> OnPointerEnterAsObservable(this UIBehaviour component)
        {
            if (component == null || component.gameObject == null) return Rx.Empty<PointerEventData>();
            return GetOrAdd<ObservablePointerEnterTrigger>(component.gameObject).OnPointerEnterAsObservable();
        }

        static T GetOrAdd<T>(GameObject go) where T : Component
        {
            var trigger = go.GetComponent<T>();
            if (trigger == null) trigger = go.AddComponent<T>();
            return trigger;
        }
    }
}
