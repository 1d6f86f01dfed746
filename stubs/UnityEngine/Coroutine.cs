// Stand-in for Unity's coroutine types: Coroutine, the yield instructions and AsyncOperation (scene
// loads report progress up to 0.9 and wait there for allowSceneActivation). StandIn.Engine runs them.
using System.Collections;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal bool done;
        internal object waitingOn;
        internal int yieldFrame;
        internal float resumeTime;
        internal int advancedFrame = -1;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame { }

    public class AsyncOperation
    {
        internal string sceneName;

        public bool allowSceneActivation { get; set; } = true;

        public float progress { get; internal set; }
    }
}
