// Stand-in for UniRx (UnityEventExtensions.AsObservable, UnityUIComponentExtensions.OnClickAsObservable):
// a stream of Unit for each Invoke of a UnityEvent (Button.onClick), through AddListener/RemoveListener.
// Only what src/ calls.
using System;
using UnityEngine.Events;
using UnityEngine.UI;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
    public static class UnityEventExtensions
    {
        public static IObservable<Unit> AsObservable(this UnityEvent unityEvent)
        {
            return Rx.Create<Unit>(observer =>
            {
                UnityAction handler = () => observer.OnNext(Unit.Default);
                unityEvent.AddListener(handler);
                return System.Reactive.Disposables.Disposable.Create(() => unityEvent.RemoveListener(handler));
            });
        }
    }

    public static class UnityUIComponentExtensions
    {
        public static IObservable<Unit> OnClickAsObservable(this Button button)
        {
            return button.onClick.AsObservable();
        }
    }
}
