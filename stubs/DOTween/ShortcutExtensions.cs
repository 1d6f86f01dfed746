// Stand-in for DOTween (DG.Tweening: ShortcutExtensions.DOMove, Tweener, TweenSettingsExtensions.OnComplete):
// moves a Transform's position to a point over a time, with DOTween's default ease (out-quad), advanced with
// Time.deltaTime by a hidden runner (DontDestroyOnLoad, made again when it compares equal to null), and calls
// its OnComplete callback when it ends. A tween whose Transform is destroyed stops. Only what src/ calls.
using System.Collections.Generic;
using UnityEngine;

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
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            var tween = new Tweener(target, endValue, duration, snapping);
            DOTweenRunner.Instance.tweens.Add(tween);
            return tween;
        }
    }

    public class Tweener
    {
        readonly Transform target;
        readonly Vector3 to;
        readonly float duration;
        readonly bool snapping;
        Vector3 from;
        float elapsed;
        bool started;
        internal TweenCallback onComplete;

        internal Tweener(Transform target, Vector3 to, float duration, bool snapping)
        {
            this.target = target;
            this.to = to;
            this.duration = duration;
            this.snapping = snapping;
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
            float eased = t * (2f - t);
            var position = new Vector3(from.x + (to.x - from.x) * eased, from.y + (to.y - from.y) * eased, from.z + (to.z - from.z) * eased);
            if (snapping) position = new Vector3((float)System.Math.Round(position.x), (float)System.Math.Round(position.y), (float)System.Math.Round(position.z));
            target.position = position;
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
            get
            {
                if (instance == null)
                {
                    var go = new GameObject("DOTweenRunner");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<DOTweenRunner>();
                }
                return instance;
            }
        }

        void Update()
        {
            tweens.RemoveAll(tween => !tween.Advance(Time.deltaTime));
        }
    }
}
