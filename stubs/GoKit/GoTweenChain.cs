// Stand-in for GoKit (GoTweenChain): runs the appended tweens and delays one after another, then
// completes; only what src/ calls.
using System.Collections.Generic;

public class GoTweenChain : AbstractGoTween
{
    readonly List<AbstractGoTween> items = new List<AbstractGoTween>();
    int current;

    public GoTweenChain append(AbstractGoTween tween)
    {
        items.Add(tween);
        return this;
    }

    public GoTweenChain appendDelay(float delay)
    {
        items.Add(new Delay(delay));
        return this;
    }

    internal override Step Advance(float deltaTime)
    {
        if (current >= items.Count) return Step.Completed;
        var item = items[current];
        var step = item.Advance(deltaTime);
        if (step != Step.Completed) return step;
        item.Complete();
        current++;
        // The next item starts in the following frame.
        return current < items.Count ? Step.Running : Step.Completed;
    }

    sealed class Delay : AbstractGoTween
    {
        readonly float duration;
        float elapsed;

        internal Delay(float duration) { this.duration = duration; }

        internal override Step Advance(float deltaTime)
        {
            elapsed += deltaTime;
            return elapsed >= duration ? Step.Completed : Step.Running;
        }
    }
}
