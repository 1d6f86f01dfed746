// Stand-in for SmoothMoves (AnimationClipSM_Lite): a bone animation clip as far as it matters here:
// its name, its length in frames, its frame rate and its user triggers (frame, tag).
// Bone animation art is absent, so the stand-in makes blank clips (60 frames at 30 fps, 2 s, no
// triggers) where a BoneAnimation has none. Only what src/ calls, plus the clip data.
using System;

namespace SmoothMoves
{
    [Serializable]
    public class AnimationClipSM_Lite
    {
        internal const float BlankFrameCount = 60f;
        internal const float BlankFps = 30f;

        public string animationName;
        public float frameCount = BlankFrameCount;
        public float fps = BlankFps;
        public UserTrigger[] userTriggers = new UserTrigger[0];

        [Serializable]
        public class UserTrigger
        {
            public float frame;
            public string tag;
        }
    }
}
