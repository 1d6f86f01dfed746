// Stand-in for GoKit (GoTween): tweens the properties named in its GoTweenConfig on the target,
// linearly from the values they have when the tween starts. `new GoTween(...)` waits for play() or a
// chain; only what src/ calls.
using UnityEngine;

public class GoTween : AbstractGoTween
{
    readonly object target;
    readonly float duration;
    readonly GoTweenConfig config;
    float elapsed;
    bool started;

    public GoTween(object target, float duration, GoTweenConfig config)
    {
        this.target = target;
        this.duration = duration;
        this.config = config;
    }

    internal override Step Advance(float deltaTime)
    {
        var unityObject = target as UnityEngine.Object;
        if (ReferenceEquals(target, null) || (!ReferenceEquals(unityObject, null) && unityObject == null))
            return Step.Stopped;
        if (!started)
        {
            started = true;
            foreach (var property in config.properties)
                property.Start(target);
        }
        elapsed += deltaTime;
        float t = duration <= 0f ? 1f : Mathf.Clamp01(elapsed / duration);
        foreach (var property in config.properties)
            property.Apply(target, t);
        return t >= 1f ? Step.Completed : Step.Running;
    }
}
