// Stand-in for GoKit (Go): Go.to starts a tween at once. Tweens advance with Time.deltaTime in a
// hidden runner (DontDestroyOnLoad, made again when it compares equal to null); only what src/ calls.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.StandIn;

public static class Go
{
    public static GoTween to(object target, float duration, GoTweenConfig config)
    {
        var tween = new GoTween(target, duration, config);
        tween.play();
        return tween;
    }

    static GoKitRunner runner;

    internal static GoKitRunner Runner
    {
        get { return Engine.Hidden(ref runner, "GoKitRunner"); }
    }
}

internal sealed class GoKitRunner : MonoBehaviour
{
    readonly List<AbstractGoTween> tweens = new List<AbstractGoTween>();

    internal void Add(AbstractGoTween tween)
    {
        if (!tweens.Contains(tween)) tweens.Add(tween);
    }

    internal void Remove(AbstractGoTween tween)
    {
        tweens.Remove(tween);
    }

    void Update()
    {
        foreach (var tween in tweens.ToArray())
        {
            // Skips a tween that a handler earlier in this frame destroyed.
            if (!tweens.Contains(tween)) continue;
            var step = tween.Advance(Time.deltaTime);
            if (step == AbstractGoTween.Step.Running) continue;
            tweens.Remove(tween);
            if (step == AbstractGoTween.Step.Completed) tween.Complete();
            else tween.isPlaying = false;
        }
    }
}
