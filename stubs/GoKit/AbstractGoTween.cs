// Stand-in for GoKit (AbstractGoTween): the common part of GoTween and GoTweenChain: play, destroy
// (stops without completing) and the completion handler; only what src/ calls.
using System;

public abstract class AbstractGoTween
{
    internal enum Step { Running, Completed, Stopped }

    Action<AbstractGoTween> onComplete;
    internal bool isPlaying;

    public void setOnCompleteHandler(Action<AbstractGoTween> onComplete)
    {
        this.onComplete = onComplete;
    }

    public void play()
    {
        if (isPlaying) return;
        isPlaying = true;
        Go.Runner.Add(this);
    }

    public void destroy()
    {
        isPlaying = false;
        Go.Runner.Remove(this);
    }

    // Advances by deltaTime. Stopped: a target has been destroyed; the tween ends without completing.
    internal abstract Step Advance(float deltaTime);

    internal void Complete()
    {
        isPlaying = false;
        if (onComplete != null) onComplete(this);
    }
}
