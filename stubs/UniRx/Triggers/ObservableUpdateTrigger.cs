// Stand-in for UniRx.Triggers (ObservableUpdateTrigger, and a hidden pointer-enter trigger): per-object
// streams. Update sends a Unit each frame the object is active; destroying the object completes the
// stream. No pointer exists here, so nothing ever sends on the pointer-enter stream. Each stream lives
// outside the component's fields, so a copy made by Instantiate gets its own. Only what src/ calls.
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UniRx.Triggers
{
    public class ObservableUpdateTrigger : MonoBehaviour
    {
        static readonly ConditionalWeakTable<ObservableUpdateTrigger, Subject<Unit>> streams =
            new ConditionalWeakTable<ObservableUpdateTrigger, Subject<Unit>>();

        void Update()
        {
            Subject<Unit> stream;
            if (streams.TryGetValue(this, out stream)) stream.OnNext(Unit.Default);
        }

        void OnDestroy()
        {
            streams.GetValue(this, _ => new Subject<Unit>()).OnCompleted();
        }

        public IObservable<Unit> UpdateAsObservable()
        {
            return streams.GetValue(this, _ => new Subject<Unit>());
        }
    }

    internal sealed class ObservablePointerEnterTrigger : MonoBehaviour
    {
        static readonly ConditionalWeakTable<ObservablePointerEnterTrigger, Subject<PointerEventData>> streams =
            new ConditionalWeakTable<ObservablePointerEnterTrigger, Subject<PointerEventData>>();

        void OnDestroy()
        {
            streams.GetValue(this, _ => new Subject<PointerEventData>()).OnCompleted();
        }

        internal IObservable<PointerEventData> OnPointerEnterAsObservable()
        {
            return streams.GetValue(this, _ => new Subject<PointerEventData>());
        }
    }
}
