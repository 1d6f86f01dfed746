/*
 * Demonstrates UniRx over Unity's WWW: a single GET whose text is logged, with an error callback;
 * two requests chained so that the second starts after the first yields; three requests run
 * together and collected into an array; progress reported through a notifier; and HTTP errors
 * inspected and swallowed. Each request is sent only when Subscribe is called. Sample02 shows a
 * per-frame stream that ends when its GameObject is destroyed.
 */
namespace UniRx.Examples
{
    using System;
    using System.Collections.Generic;
    using UnityEngine.UI;
    using UniRx;
    using UniRx.Triggers;

    public class Sample01_ObservableWWW : UnityEngine.MonoBehaviour
    {
        void Start()
        {
            // 1. Simple Get or Get ->  (UnityEngine.WWW)www -> observer.OnNext(www.text)
            ObservableWWW.Get("http://google.co.jp/")
                .Subscribe(x =>
                {
                    // Assumes the response text is at least 100 characters long, because a shorter
                    // body makes Substring throw inside the handler.
                    UnityEngine.Debug.Log(x.Substring(0, 100));
                }, ex =>
                {
                    // if error(http 404 etc), called
                    UnityEngine.Debug.LogException(ex);
                });

            // 2. Monadic combination
            var google_bing = from google in ObservableWWW.Get("http://google.com/")
                              from bing in ObservableWWW.Get("http://bing.com/")
                              select new { google, bing };

            // The query compiles to SelectMany, so the second request is issued only after the
            // first delivers its text, and the pair is emitted once both texts are available.
            var d = google_bing
                .Subscribe(x =>
                {
                    UnityEngine.Debug.Log(x.google.Substring(0, 100) + ":" + x.bing.Substring(0, 100));
                });

            // Disposing right after subscribing unsubscribes, so results of the chained requests
            // no longer reach the logging handler.
            d.Dispose(); // can cancel by IDisposable

            // 3. parallel, return arrayed results
            IObservable<string[]> parallel = Observable.WhenAll(
              ObservableWWW.Get("http://google.com/"),
              ObservableWWW.Get("http://bing.com/"),
              ObservableWWW.Get("http://unity3d.com/"));

            // WhenAll emits one array after every source completes, with results in argument order
            // rather than completion order, so index 2 holds the third request's text.
            parallel.Subscribe(xs =>
            {
                UnityEngine.Debug.Log(xs[0].Substring(0, 100)); // google 
                UnityEngine.Debug.Log(xs[1].Substring(0, 100)); // bing
                UnityEngine.Debug.Log(xs[2].Substring(0, 100)); // unity
            });

            // 4. get response and :Progress
            var heavyMethod = new ScheduledNotifier<float>(); // from IProgress to IObservable
            heavyMethod.Subscribe(x => UnityEngine.Debug.Log(x)); // output: 0.1, 0.2 ... 1.0

            var heavyMethodObserver = heavyMethod; // for method argument
            // The notifier is the progress sink, so download progress reaches the subscription
            // above. The empty Subscribe only starts the request.
            ObservableWWW.Get("http://google.com/", progress: heavyMethodObserver).Subscribe();


            // Error Handling
            // http error handling sample
            ObservableWWW.Get("http://www.google.com/404")
                .CatchIgnore((WWWErrorException ex) =>
                {
                    // CatchIgnore runs this handler only for WWWErrorException and then completes
                    // the stream without an error, so the empty Subscribe below never sees that
                    // exception.
                    UnityEngine.Debug.Log(ex.RawErrorMessage);
                    if (ex.HasResponse)
                    {
                        UnityEngine.Debug.Log(ex.StatusCode);
                    }
                    foreach (KeyValuePair<string, string> entry in ex.ResponseHeaders)
                    {
                        UnityEngine.Debug.Log(entry.Key + ":" + entry.Value);
                    }
                })
                .Subscribe();
        }
    }

    public class Sample02_ObservableTriggers : UnityEngine.MonoBehaviour
    {
        void Start()
        {
            var cube = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Cube);

            // new ObservableUpdateTrigger in dynamic generated GameObject.
            cube.AddComponent<ObservableUpdateTrigger>()
                .UpdateAsObservable()
                .SampleFrame(30)
                .Subscribe(_ => UnityEngine.Debug.Log("cube"),
                () => UnityEngine.Debug.Log("destroy"));

            // Destroying the cube after three seconds also destroys its trigger component, which
            // ends the sampled stream and runs the completion callback.
            UnityEngine.Object.Destroy(cube, 3.0f);
        }
    }
}
