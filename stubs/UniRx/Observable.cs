// Stand-in for UniRx (Observable): the operators src/ calls, on System.IObservable<T>. Where, Take,
// SelectMany, WhenAll and CatchIgnore hand on to System.Reactive; SampleFrame counts engine frames;
// FromEventPattern bridges a .NET event; StartAsCoroutine gives a Coroutine that ends when the
// stream completes (or fails: the error is then thrown inside that coroutine). Only what src/ calls.
using System;
using System.Collections;
using System.Linq;
using System.Runtime.ExceptionServices;
using UnityEngine;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
    public static class Observable
    {
        public static IObservable<T> Where<T>(this IObservable<T> source, Func<T, bool> predicate)
        {
            return Rx.Where(source, predicate);
        }

        public static IObservable<T> Take<T>(this IObservable<T> source, int count)
        {
            return Rx.Take(source, count);
        }

        public static IObservable<TR> SelectMany<T, TC, TR>(this IObservable<T> source, Func<T, IObservable<TC>> collectionSelector, Func<T, TC, TR> resultSelector)
        {
            return Rx.SelectMany(source, collectionSelector, resultSelector);
        }

        // One array of the last value of each source, in argument order, once all have completed.
        public static IObservable<T[]> WhenAll<T>(params IObservable<T>[] sources)
        {
            return Rx.Select(Rx.Zip(sources.Select(s => Rx.LastAsync(s))), list => list.ToArray());
        }

        public static IObservable<T> CatchIgnore<T, TException>(this IObservable<T> source, Action<TException> errorAction)
            where TException : Exception
        {
            return Rx.Catch(source, (TException ex) =>
            {
                errorAction(ex);
                return Rx.Empty<T>();
            });
        }

        // Every frameCount frames, the latest value that came since the last one sent.
        public static IObservable<T> SampleFrame<T>(this IObservable<T> source, int frameCount)
        {
            return Rx.Create<T>(observer =>
            {
                bool hasValue = false;
                T latest = default(T);
                int frames = 0;
                var ticks = UniRxRunner.EveryUpdate().Subscribe(_ =>
                {
                    if (++frames < frameCount) return;
                    frames = 0;
                    if (!hasValue) return;
                    hasValue = false;
                    observer.OnNext(latest);
                });
                var values = System.ObservableExtensions.Subscribe(source, x =>
                {
                    latest = x;
                    hasValue = true;
                }, observer.OnError, observer.OnCompleted);
                return System.Reactive.Disposables.StableCompositeDisposable.Create(ticks, values);
            });
        }

        public static IObservable<EventPattern<TEventArgs>> FromEventPattern<TDelegate, TEventArgs>(Func<EventHandler<TEventArgs>, TDelegate> conversion, Action<TDelegate> addHandler, Action<TDelegate> removeHandler)
            where TEventArgs : EventArgs
        {
            return Rx.Create<EventPattern<TEventArgs>>(observer =>
            {
                var handler = conversion((sender, e) => observer.OnNext(new EventPattern<TEventArgs>()));
                addHandler(handler);
                return System.Reactive.Disposables.Disposable.Create(() => removeHandler(handler));
            });
        }

        public static Coroutine StartAsCoroutine<T>(this IObservable<T> source)
        {
            return UniRxRunner.Instance.StartCoroutine(WaitForCompletion(source));
        }

        static IEnumerator WaitForCompletion<T>(IObservable<T> source)
        {
            bool done = false;
            Exception error = null;
            using (System.ObservableExtensions.Subscribe(source, _ => { }, e => { error = e; done = true; }, () => done = true))
            {
                while (!done)
                    yield return null;
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    // What FromEventPattern sends for each event; src/ reads nothing from it.
    public class EventPattern<TEventArgs>
    {
        internal EventPattern()
        {
        }
    }
}
