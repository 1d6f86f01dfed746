// Stand-in for DOTween (DG.Tweening: ShortcutExtensions.DOMove, Tweener, TweenSettingsExtensions.OnComplete):
// moves a Transform's position to a point over a time, with DOTween's default ease (out-quad), advanced with
// Time.deltaTime by a hidden runner (DontDestroyOnLoad, made again when it compares equal to null), and calls
// its OnComplete callback when it ends. A tween whose Transform is destroyed stops. Only what src/ calls.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.StandIn;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tweener
        {
            t.onComplete = action;
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            var tween = new Tweener(target, endValue, duration);
            DOTweenRunner.Instance.tweens.Add(tween);
            return tween;
        }
    }

    public class Tweener
    {
        readonly Transform target;
        readonly Vector3 to;
        readonly float duration;
        Vector3 from;
        float elapsed;
        bool started;
        internal TweenCallback onComplete;

        internal Tweener(Transform target, Vector3 to, float duration)
        {
            this.target = target;
            this.to = to;
            this.duration = duration;
        }

        // False once the tween has ended.
        internal bool Advance(float deltaTime)
        {
            if (target == null) return false;
            if (!started)
            {
                started = true;
                from = target.position;
            }
            elapsed += deltaTime;
            float t = duration <= 0f ? 1f : Mathf.Clamp01(elapsed / duration);
            target.position = Vector3.Lerp(from, to, t * (2f - t));
            if (t < 1f) return true;
            if (onComplete != null) onComplete();
            return false;
        }
    }

    internal sealed class DOTweenRunner : MonoBehaviour
    {
        static DOTweenRunner instance;
        internal readonly List<Tweener> tweens = new List<Tweener>();

        internal static DOTweenRunner Instance
        {
            get { return Engine.Hidden(ref instance, "DOTweenRunner"); }
        }

        void Update()
        {
            tweens.RemoveAll(tween => !tween.Advance(Time.deltaTime));
        }
    }
}
