// Stand-in for UniRx (ScheduledNotifier<T>): an IProgress<T> whose reports are pushed, at once, to
// its subscribers. Used by the UniRx sample in src/ only.
using System;

namespace UniRx
{
    public class ScheduledNotifier<T> : IObservable<T>, IProgress<T>
    {
        readonly Subject<T> reports = new Subject<T>();

        public void Report(T value) { reports.OnNext(value); }

        public IDisposable Subscribe(IObserver<T> observer) { return reports.Subscribe(observer); }
    }
}
