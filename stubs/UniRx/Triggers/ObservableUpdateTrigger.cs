// Stand-in for UniRx.Triggers (ObservableUpdateTrigger, and a hidden pointer-enter trigger): per-object
// streams. Update sends a Unit each frame the object is active; destroying the object completes the
// stream. No pointer exists here, so nothing ever sends on the pointer-enter stream. Each stream is
// readonly, so a copy made by Instantiate gets its own. Only what src/ calls.
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UniRx.Triggers
{
    public class ObservableUpdateTrigger : MonoBehaviour
    {
        readonly Subject<Unit> stream = new Subject<Unit>();

        void Update()
        {
            stream.OnNext(Unit.Default);
        }

        void OnDestroy()
        {
            stream.OnCompleted();
        }

        public IObservable<Unit> UpdateAsObservable()
        {
            return stream;
        }
    }

    internal sealed class ObservablePointerEnterTrigger : MonoBehaviour
    {
        readonly Subject<PointerEventData> stream = new Subject<PointerEventData>();

        void OnDestroy()
        {
            stream.OnCompleted();
        }

        internal IObservable<PointerEventData> OnPointerEnterAsObservable()
        {
            return stream;
        }
    }
}
