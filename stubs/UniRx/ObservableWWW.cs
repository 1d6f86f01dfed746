// Stand-in for UniRx (ObservableWWW, WWWErrorException): on Subscribe, a UnityEngine.WWW GET polled
// each frame by a coroutine on the hidden runner; success sends the text (Get) or the WWW (GetWWW) and
// completes, a WWW error sends OnError(WWWErrorException). Disposing stops the wait. Only what src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using UnityEngine;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
    public static class ObservableWWW
    {
        public static IObservable<string> Get(string url, IProgress<float> progress = null)
        {
            return Fetch(url, progress, www => www.text);
        }

        public static IObservable<WWW> GetWWW(string url, IProgress<float> progress = null)
        {
            return Fetch(url, progress, www => www);
        }

        static IObservable<TResult> Fetch<TResult>(string url, IProgress<float> progress, Func<WWW, TResult> selector)
        {
            return Rx.Create<TResult>(observer =>
            {
                var cancel = new System.Reactive.Disposables.BooleanDisposable();
                UniRxRunner.Instance.StartCoroutine(Run(url, progress, selector, observer, cancel));
                return cancel;
            });
        }

        static IEnumerator Run<TResult>(string url, IProgress<float> progress, Func<WWW, TResult> selector, IObserver<TResult> observer, System.Reactive.Disposables.BooleanDisposable cancel)
        {
            var www = new WWW(url);
            while (!www.isDone && !cancel.IsDisposed)
                yield return null;
            if (cancel.IsDisposed) yield break;
            if (progress != null) progress.Report(1f);
            if (!string.IsNullOrEmpty(www.error))
            {
                observer.OnError(new WWWErrorException(www));
                yield break;
            }
            observer.OnNext(selector(www));
            observer.OnCompleted();
        }
    }

    public class WWWErrorException : Exception
    {
        public WWWErrorException(WWW www)
        {
            RawErrorMessage = www.error;
            ResponseHeaders = new Dictionary<string, string>();
            // A WWW error from a server starts with its status code ("404 Not Found").
            int code;
            var head = RawErrorMessage.Split(' ')[0];
            if (int.TryParse(head, out code))
            {
                HasResponse = true;
                StatusCode = (HttpStatusCode)code;
            }
        }

        public string RawErrorMessage { get; private set; }

        public bool HasResponse { get; private set; }

        public HttpStatusCode StatusCode { get; private set; }

        public Dictionary<string, string> ResponseHeaders { get; private set; }

        public override string Message { get { return RawErrorMessage; } }
    }
}
